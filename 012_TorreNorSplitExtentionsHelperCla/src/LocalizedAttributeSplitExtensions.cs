/*
 * Builds a DescriptionAttribute whose Description passes its key and default value to
 * Ac.Mui.Localization.GetString, then wraps the result in prefix and postfix text.
 */
using System.ComponentModel;

namespace TorreNor.SplitExtentions.HelperClasses;

public class LocalizedAttributeSplitExtensions(
    string displayNameKey,
    string defaultValue,
    string prefix,
    string postfix)
    : DescriptionAttribute(displayNameKey)
{
    private readonly string _defaultValue = defaultValue;
    private readonly string _postfix = postfix;
    private readonly string _prefix = prefix;

    /// <summary>
    /// Empty prefix and postfix leave the lookup result unwrapped.
    /// </summary>
    public LocalizedAttributeSplitExtensions(string displayNameKey, string defaultValue):
        this(displayNameKey, defaultValue, "", "")
    {
    }
    
    /// <summary>
    /// DescriptionValue keeps the raw key from the base constructor, so every read repeats the
    /// lookup.
    /// </summary>
    public override string Description => _prefix + Ac.Mui.Localization.GetString(DescriptionValue, _defaultValue) + _postfix;
}
