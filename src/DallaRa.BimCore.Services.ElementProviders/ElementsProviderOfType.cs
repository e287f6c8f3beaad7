/*
 * Wraps a CollectorUtils element lookup as a value provider, fixing the type at construction and
 * applying it to each document passed to Provide.
 */
using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using DallaRa.Common.ValueProviders.Interfaces;
using DallaRa.ElementUtils;

namespace DallaRa.BimCore.Services.ElementProviders
{
    public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
    {
        /// <summary>
        /// Stored without a null check, so whatever type the constructor gets reaches the lookup.
        /// </summary>
        private Type _type;

        public ElementsProviderOfType(Type type)
        {
            _type = type;
        }

        public List<Element> Provide(Document doc) => 
            CollectorUtils.GetElementsOfCategoryClass(doc, _type);
    }
}
