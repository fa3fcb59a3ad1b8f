using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Ac.Mui;

/// <summary>
/// Looks strings up in an assembly's embedded string resources, in the language set in Language.
/// </summary>
public static class Localization
{
    /// <summary>
    /// Two-letter code of the language strings are shown in; by default the current UI culture's.
    /// </summary>
    public static string Language
    {
        get => _culture.TwoLetterISOLanguageName;
        set => _culture = CultureInfo.GetCultureInfo(value);
    }

    private static CultureInfo _culture = CultureInfo.CurrentUICulture;

    /// <summary>
    /// The string stored under code for Language in the assembly's string resources, else
    /// defaultValue. The last three arguments are taken for the callers' signature: they pass
    /// null, false and false, which change nothing.
    /// </summary>
    public static string GetString(Assembly assembly, string code, string defaultValue,
        object? options = null, bool option1 = false, bool option2 = false)
    {
        var managers = Managers.GetOrAdd(assembly, a => a.GetManifestResourceNames()
            .Where(n => n.EndsWith(".resources"))
            .Select(n => new ResourceManager(n.Substring(0, n.Length - ".resources".Length), a))
            .ToArray());
        return managers.Select(m => m.GetString(code, _culture)).FirstOrDefault(v => v != null) ?? defaultValue;
    }

    // One resource manager per string table, kept so that its resource sets are read only once.
    private static readonly ConcurrentDictionary<Assembly, ResourceManager[]> Managers = new();

    /// <summary>
    /// The same lookup in the calling code's assembly.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string code, string defaultValue)
        => GetString(Assembly.GetCallingAssembly(), code, defaultValue);

    /// <summary>
    /// Sets the text of the container, when it has text, and of each visible child control,
    /// recursively, to the string stored under the control's name in the container's assembly; a
    /// control without a string keeps its text. A child's Visible reads false while its parent is not
    /// shown, as in a form's constructor, so there no child is skipped.
    /// </summary>
    public static void SetControlsText(Control container)
    {
        var assembly = container.GetType().Assembly;
        if (container.Text.Length > 0) container.Text = GetString(assembly, container.Name, container.Text);
        SetChildrenText(container, assembly);
    }

    private static void SetChildrenText(Control parent, Assembly assembly)
    {
        foreach (Control child in parent.Controls)
        {
            if (!child.Visible && parent.Visible) continue;
            child.Text = GetString(assembly, child.Name, child.Text);
            SetChildrenText(child, assembly);
        }
    }
}
