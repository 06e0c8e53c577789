using System;
using System.Reflection;

namespace RalraTra.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Holds an action without keeping its target alive; once the target is collected, Execute
    /// does nothing.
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
            var target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }

    /// <summary>
    /// Holds a function without keeping its target alive; once the target is collected, Execute
    /// returns the default value.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly WeakReference _target;
        private readonly MethodInfo _method;
        private readonly Func<TResult> _staticFunc;

        public WeakFunc(Func<TResult> func)
        {
            if (func.Target == null)
            {
                _staticFunc = func;
            }
            else
            {
                _target = new WeakReference(func.Target);
                _method = func.Method;
            }
        }

        public TResult Execute()
        {
            if (_staticFunc != null)
            {
                return _staticFunc();
            }
            var target = _target.Target;
            return target != null ? (TResult)_method.Invoke(target, null) : default(TResult);
        }
    }
}
