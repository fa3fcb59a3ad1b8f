/*
 * Constructs one throwaway instance of each listed type, so the runtime loads each defining
 * assembly and runs that type's constructors when Load is called.
 */
namespace TorreNor.Wpf.Preload 
{
    public static class Preloader
    {
        public static void Load() 
        {
            // Instances are discarded; only the side effects of construction count.
            new Extensions.WpfStylesPreload();
            new Styles.WpfStylesPreload();
            new Controls.Preload ();
            new Common.Preload();
            new Ac.WpfControls.IntegerUpDown();
            new TorreNor.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            new TorreNor.HelpWindow.ToolTipModlessWindow.HelpItem();
            new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();


            return; 
        }
    }
}
