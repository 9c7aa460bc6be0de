using System;
using System.Reflection;

namespace ElmeTo.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds its action's target weakly, so the action does not keep the target alive; once the
    /// target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly Action<T> _staticAction;

        public WeakAction(Action<T> action)
        {
            if (action.Target == null)
            {
                _staticAction = action;
            }
            else
            {
                _target = new WeakReference(action.Target);
                _method = action.Method;
            }
        }

        public void Execute(T parameter)
        {
            if (_staticAction != null)
            {
                _staticAction(parameter);
                return;
            }

            object target = _target.Target;
            if (target != null)
                _method.Invoke(target, new object[] { parameter });
        }
    }
}
