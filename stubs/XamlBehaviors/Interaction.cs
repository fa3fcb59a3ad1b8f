// Stand-in of Microsoft.Xaml.Behaviors.Wpf, which the package registry does not serve: just what
// this project's markup (Interaction.Triggers, EventTrigger.EventName) and Preloader use.
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly ConditionalWeakTable<DependencyObject, List<EventTrigger>> Triggers =
            new ConditionalWeakTable<DependencyObject, List<EventTrigger>>();

        public static List<EventTrigger> GetTriggers(DependencyObject obj) => Triggers.GetOrCreateValue(obj);
    }

    public class EventTrigger : DependencyObject
    {
        public string EventName { get; set; }
    }
}

namespace Microsoft.Xaml.Behaviors.Media
{
    public class PlaySoundAction
    {
    }
}
