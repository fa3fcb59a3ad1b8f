/*
 * Declares contracts for reading a value from one, two or three inputs and writing a value onto an
 * item, joined in one getter-and-setter interface.
 */
namespace TorreNor.Common.ValueProviders.Interfaces;

public interface IValueGeterAndSetter<T, TSource, TValue>
    : IValueProvider<T, TValue>, IValueSetter<T, TValue>
{ 
    /// <summary>
    /// Holds a second provider, typed separately as TSource, so the item can map to an extra value
    /// besides the TValue read and written.
    /// </summary>
    IValueProvider <T, TSource> ParameterProvider { get; set; }
}

public interface IValueProvider <T, TValue>
{ 
    TValue Provide (T item); 
}

public interface IValueProvider<T, Y, TValue>
{
    TValue Provide (T tItem, Y yItem);
}

public interface IValueProvider<T, Y, X, TValue>
{
    TValue Provide (T tItem, Y yItem, X xItem);
}

public interface IValueSetter<T, TValue>
{        
    bool SetValue (T item, TValue value);
}
