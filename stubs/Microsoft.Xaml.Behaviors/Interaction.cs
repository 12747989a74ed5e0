// Stand-in for Microsoft.Xaml.Behaviors.Wpf (not served here): triggers attached to an element
// through Interaction.Triggers, and an event trigger that runs its actions when the element
// raises the named event.
using System;
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.microsoft.com/xaml/behaviors", "Microsoft.Xaml.Behaviors")]

namespace Microsoft.Xaml.Behaviors
{
    public static class Interaction
    {
        private static readonly DependencyProperty TriggersProperty =
            DependencyProperty.RegisterAttached("ShadowTriggers", typeof(TriggerCollection), typeof(Interaction));

        public static TriggerCollection GetTriggers(DependencyObject element)
        {
            var triggers = (TriggerCollection)element.GetValue(TriggersProperty);
            if (triggers == null)
            {
                triggers = new TriggerCollection(element);
                element.SetValue(TriggersProperty, triggers);
            }
            return triggers;
        }
    }

    /// <summary>
    /// Attaches each trigger to the element as it is added.
    /// </summary>
    public class TriggerCollection : Collection<EventTrigger>
    {
        private readonly DependencyObject _element;

        internal TriggerCollection(DependencyObject element)
        {
            _element = element;
        }

        /// <summary>
        /// Removed triggers stay attached in this stub; the library detaches them.
        /// </summary>
        protected override void InsertItem(int index, EventTrigger item)
        {
            base.InsertItem(index, item);
            item.Attach(_element);
        }
    }

    [ContentProperty(nameof(Actions))]
    public class EventTrigger
    {
        public string EventName { get; set; }

        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

        internal void Attach(DependencyObject element)
        {
            // Without EventName this stub throws; the library's EventTrigger defaults to Loaded.
            var eventInfo = element.GetType().GetEvent(EventName);
            var handler = typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic);
            eventInfo.AddEventHandler(element, Delegate.CreateDelegate(eventInfo.EventHandlerType, this, handler));
        }

        private void OnEvent(object sender, EventArgs e)
        {
            foreach (var action in Actions)
                action.Invoke(e);
        }
    }

    /// <summary>
    /// No AssociatedObject or IsEnabled here, unlike the library's TriggerAction.
    /// </summary>
    public abstract class TriggerAction
    {
        protected internal abstract void Invoke(object parameter);
    }
}
