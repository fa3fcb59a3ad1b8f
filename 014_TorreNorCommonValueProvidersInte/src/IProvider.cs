/*
 * Declares a contract for producing a value of type T without any input.
 */
namespace TorreNor.Common.ValueProviders.Interfaces;

public interface IProvider<T>
{ 
    T Provide ();
}
