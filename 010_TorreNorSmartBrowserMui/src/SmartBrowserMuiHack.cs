/*
 * Declares a public class that has no members.
 */
namespace TorreNor.SmartBrowser.Mui;
public class SmartBrowserMuiHack
{
}
