/*
 * Base for materials: a zero-based index exposed directly and as Number (index plus one), and a
 * parameter list created empty. Subclasses supply the MaterialOutput text, which is null here, and
 * a name, which defaults to GeneralMaterial.
 */
using System;
using System.Collections.Generic;

namespace oofemanager
{
    public class Material
    {
        protected List<Object> parameters;
        protected int index;
        public int Index
        {
            get { return index; }
            set { index = value; }
        }
        public int Number
        {
            get { return index + 1; }
        }

        public List<object> Parameters
        {
            get { return parameters; }
        }

        public Material()
        {
            parameters = new List<object>();
        }

        public virtual string MaterialOutput()
        {

            return null;
        }

        public enum MaterialName
        {
            IsoLE
        }

        public virtual string MaterialNameString()
        {
            return "GeneralMaterial";
        }
    }
}
