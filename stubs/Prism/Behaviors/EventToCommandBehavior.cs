// Stand-in for Prism (Prism.Forms), which no registry here serves: runs a command when an event
// of the element it is attached to fires.
using System;
using System.Reflection;
using System.Windows.Input;
using Xamarin.Forms;

namespace Prism.Behaviors
{
    /// <summary>A behavior whose BindingContext follows its element's, so its bindings resolve.</summary>
    public class BehaviorBase<T> : Behavior<T> where T : BindableObject
    {
        public T AssociatedObject { get; private set; }

        protected override void OnAttachedTo(T bindable)
        {
            base.OnAttachedTo(bindable);
            AssociatedObject = bindable;
            BindingContext = bindable.BindingContext;
            bindable.BindingContextChanged += OnBindingContextChanged;
        }

        protected override void OnDetachingFrom(T bindable)
        {
            bindable.BindingContextChanged -= OnBindingContextChanged;
            AssociatedObject = null;
            base.OnDetachingFrom(bindable);
        }

        private void OnBindingContextChanged(object sender, EventArgs e)
        {
            BindingContext = AssociatedObject.BindingContext;
        }
    }

    /// <summary>
    /// Unlike Prism's EventToCommandBehavior, this stub has no EventArgsConverter,
    /// EventArgsConverterParameter or EventArgsParameterPath properties, so the command is only
    /// ever given CommandParameter and the event's arguments are never passed on.
    /// </summary>
    public class EventToCommandBehavior : BehaviorBase<BindableObject>
    {
        public static readonly BindableProperty EventNameProperty =
            BindableProperty.Create(nameof(EventName), typeof(string), typeof(EventToCommandBehavior),
                propertyChanged: (b, o, n) => ((EventToCommandBehavior)b).OnEventNameChanged((string)o));

        public static readonly BindableProperty CommandProperty =
            BindableProperty.Create(nameof(Command), typeof(ICommand), typeof(EventToCommandBehavior));

        public static readonly BindableProperty CommandParameterProperty =
            BindableProperty.Create(nameof(CommandParameter), typeof(object), typeof(EventToCommandBehavior));

        private static readonly MethodInfo _onEventRaised =
            typeof(EventToCommandBehavior).GetTypeInfo().GetDeclaredMethod(nameof(OnEventRaised));

        private Delegate _handler;

        public string EventName
        {
            get { return (string)GetValue(EventNameProperty); }
            set { SetValue(EventNameProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        protected override void OnAttachedTo(BindableObject bindable)
        {
            base.OnAttachedTo(bindable);
            Subscribe(EventName);
        }

        protected override void OnDetachingFrom(BindableObject bindable)
        {
            Unsubscribe(EventName);
            base.OnDetachingFrom(bindable);
        }

        private void OnEventNameChanged(string oldName)
        {
            if (AssociatedObject == null)
                return;
            Unsubscribe(oldName);
            Subscribe(EventName);
        }

        private void Subscribe(string eventName)
        {
            if (string.IsNullOrEmpty(eventName))
                return;

            var eventInfo = AssociatedObject.GetType().GetRuntimeEvent(eventName)
                ?? throw new ArgumentException($"{AssociatedObject.GetType().Name} has no event '{eventName}'.");
            _handler = _onEventRaised.CreateDelegate(eventInfo.EventHandlerType, this);
            eventInfo.AddEventHandler(AssociatedObject, _handler);
        }

        private void Unsubscribe(string eventName)
        {
            if (_handler == null)
                return;
            AssociatedObject.GetType().GetRuntimeEvent(eventName).RemoveEventHandler(AssociatedObject, _handler);
            _handler = null;
        }

        /// <summary>
        /// Prism declares this handler protected virtual so a subclass can override it; in this
        /// stub it is private and cannot be overridden.
        /// </summary>
        private void OnEventRaised(object sender, EventArgs eventArgs)
        {
            var command = Command;
            var parameter = CommandParameter;
            if (command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
    }
}
