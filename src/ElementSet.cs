/*
 * Groups elements under a zero-based index and records a material, a material number and a
 * cross-section number for them, with nothing here keeping the material and its number matched.
 * Elements can be added singly or from a list. The list constructor and the Elements setter keep
 * the caller's list itself, not a copy, so additions made through either side show up in both.
 */
using System;
using System.Collections.Generic;

namespace oofemanager
{
    public class ElementSet
    {
        private List<Element> elements;
        private Material material;
        private int materialNumber;
        private int crossSectionNumber;
        private int index;

        public int Index
        {
            get
            {
                return index;
            }
        }
        public Material Material
        {
            get
            {
                return material;
            }
            set
            {
                material = value;
            }
        }
        public int MaterialNumber
        {
            get
            {
                return materialNumber;
            }
            set
            {
                materialNumber = value;
            }
        }
        public int CrossSectionNumber
        {
            get
            {
                return crossSectionNumber;
            }
            set
            {
                crossSectionNumber = value;
            }
        }


        public List<Element> Elements
        {
            get { return elements; }
            set { elements = value; }
        }

        public ElementSet(int id)
        {
            elements = new List<Element>();
            index = id;
        }

        /// <summary>
        /// Passing null here leaves no list, and both add methods then throw
        /// NullReferenceException.
        /// </summary>
        public ElementSet(List<Element> e, int id)
        {
            elements = e;
            index = id;
        }


        public void AddElementToElementSet(Element e)
        {
            elements.Add(e);
        }
        /// <summary>
        /// Appends in the given order and keeps duplicates, and a null argument throws
        /// NullReferenceException.
        /// </summary>
        public void AddElementsToElementSet(List<Element> e)
        {
            foreach (Element element in e)
            {
                elements.Add(element);
            }
        }

    }
}
