/*
 * Asynchronous form of a parameterless provider, whose Task yields the value.
 */
using System.Threading.Tasks;

namespace TorreNor.Common.ValueProviders.Interfaces;

public interface IProviderAsync<T>
{
    Task<T> Provide();
}
