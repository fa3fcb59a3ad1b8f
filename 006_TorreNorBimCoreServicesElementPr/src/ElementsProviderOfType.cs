/*
 * Supplies a Revit document's elements for a type fixed at construction, by passing that type to
 * the GetElementsOfCategoryClass extension on each Provide call.
 */
using System;
using System.Collections.Generic;
using TorreNor.Common.ValueProviders.Interfaces;
using TorreNor.ElementUtils;
using Autodesk.Revit.DB;

namespace TorreNor.BimCore.Services.ElementProviders;

public class ElementsProviderOfType : IValueProvider<Document, List<Element>>
{
    
    #region private  fields

    /// <summary>
    /// Set once by the constructor and reused on every call; no null check is made.
    /// </summary>
    private Type _type;

    #endregion
    
    #region Constructors
    public ElementsProviderOfType(Type type)
    {
        _type = type;
    }

    #endregion



    #region IValueProvider Members

    public List<Element> Provide(Document doc)
    {
        // The extension decides the result; this class adds no filtering or caching.
        return doc.GetElementsOfCategoryClass(_type);
    }


    #endregion
}
