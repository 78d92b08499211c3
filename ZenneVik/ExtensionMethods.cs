using System;
using System.Windows.Threading;

namespace ZenneVik
{
    public static class ExtensionMethods
    {
        /// <summary>
        /// Refreshes the UI element so that binding updates propagated to UI
        /// </summary>
        /// <param name="uiElement"></param>
        public static void Refresh(this System.Windows.UIElement uiElement)
        {
            // A synchronous empty call at SystemIdle returns only after higher-priority queued
            // work has run.
            uiElement.Dispatcher.Invoke(DispatcherPriority.SystemIdle, EmptyDelegate);
        }
        private static Action EmptyDelegate = delegate() { };
    }
}
