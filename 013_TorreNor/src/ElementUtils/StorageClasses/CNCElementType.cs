/*
 * Declares an enum without named members, so only its zero value exists.
 */
namespace TorreNor.ElementUtils.StorageClasses;

public enum CNCElementType
{
}
