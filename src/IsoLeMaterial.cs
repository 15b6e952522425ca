/*
 * Isotropic linear elastic material holding density, E, nu and tAlpha, mirrored into Parameters in
 * the order density, E, nu, tAlpha. Constructors set them from fixed defaults, from separate
 * arguments or from a four-item list, and MaterialOutput renders the fields as one text line.
 * Parameters holds boxed copies, so changing an entry there does not change the output.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace oofemanager
{
    public class IsoLeMaterial : Material
    {
        double E;
        double nu;
        double density;
        double tAlpha;

        public IsoLeMaterial(int index)
        {
            E = 100000;
            nu = 0.2;
            density = 1;
            tAlpha = 0.00000000000001;
            this.index = index;
            parameters = new List<object>();
            parameters.Add(density);
            parameters.Add(E);
            parameters.Add(nu);
            parameters.Add(tAlpha);
        }

        /// <summary>
        /// The arguments come in the order E, nu, density, tAlpha, unlike the stored order density,
        /// E, nu, tAlpha.
        /// </summary>
        public IsoLeMaterial(double E, double nu, double d, double tA, int index)
        {
            this.E = E;
            this.nu = nu;
            this.density = d;
            this.tAlpha = tA;
            this.index = index;

            parameters = new List<object>();
            parameters.Add(density);
            parameters.Add(E);
            parameters.Add(nu);
            parameters.Add(tAlpha);
        }

        /// <summary>
        /// A list of any length other than four leaves every constant at 0 and Parameters as the
        /// empty list the base constructor made, so the output reads "d 0 E 0 n 0 tAlpha 0". Items
        /// must be boxed doubles, or the casts throw InvalidCastException.
        /// </summary>
        public IsoLeMaterial(List<Object> constants, int index)
        {
            if (constants.Count == 4)
            {
                density = (double)constants[0];
                E = (double)constants[1];
                nu = (double)constants[2];
                tAlpha = (double)constants[3];
                parameters = new List<object>();
                // Ordered density, E, nu, tAlpha, like the other constructors.
                parameters.Add(density);
                parameters.Add(E);
                parameters.Add(nu);
                parameters.Add(tAlpha);
            }
            this.index = index;

        }

        public override string MaterialNameString()
        {
            return "IsoLeMaterial";
        }

        public override string MaterialOutput()
        {
            // Material 1 with defaults gives "ISOLE 1 d 1 E 100000 n 0.2 tAlpha 1E-14", each
            // double formatted with the invariant culture.
            return "ISOLE " + Number + " d " + density.ToString(CultureInfo.InvariantCulture) + " E " + E.ToString(CultureInfo.InvariantCulture) +
                " n " + nu.ToString(CultureInfo.InvariantCulture) + " tAlpha " + tAlpha.ToString(CultureInfo.InvariantCulture);
        }
    }
}
