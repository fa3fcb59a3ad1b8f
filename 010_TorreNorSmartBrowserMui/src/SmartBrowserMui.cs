/*
 * Forwards string lookups and control-text setting to the Ac.Mui Localization class, with string
 * lookups tied to the assembly that holds this code.
 */
using Ac.Mui;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace TorreNor.SmartBrowser.Mui;

/// <summary>
/// 智能浏览器本地化方法
/// </summary>
public static class SmartBrowserMui
{
    /// <summary>
    /// 获取本地化字符串
    /// </summary>
    /// <param name="mlCode">本地化代码</param>
    /// <param name="defaultValue">如果找不到本地化对应值时返回该默认值</param>
    /// <returns></returns>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(string mlCode, string defaultValue = "")
    {
        // NoInlining keeps this method its own frame, so GetExecutingAssembly returns this
        // assembly and not one that a caller inlined it into.
        return Localization.GetString(Assembly.GetExecutingAssembly(), mlCode, defaultValue, null, false, false);
    }

    /// <summary>
    /// 为控件的所有可见子控件（如果有）设置文本
    /// </summary>
    /// <param name="container">作为起始参数的容器控件。如果该控件既包含子控件也包含文本，将同时设置自身的文本</param>
    public static void SetControlsText(Control container)
    {
        // Passes the container straight through, with no assembly argument, unlike GetString.
        Localization.SetControlsText(container);
    }
}
