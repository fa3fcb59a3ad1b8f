/*
 * Adds a readable and writable text Message to the parameterless provider contract.
 */
namespace TorreNor.Common.ValueProviders.Interfaces;

public interface IProviderWithMessage<T> : IProvider<T>
{
    string Message { get; set; }
}
