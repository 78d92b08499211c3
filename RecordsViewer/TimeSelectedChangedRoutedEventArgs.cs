namespace RecordsViewer
{
    using System;
    using System.Windows;

    /// <summary>
    /// Carries the time that was selected before the change and the one selected now.
    /// </summary>
    public class TimeSelectedChangedRoutedEventArgs : RoutedEventArgs
    {
        public TimeSelectedChangedRoutedEventArgs(RoutedEvent routedEvent, DateTime oldTime, DateTime newTime)
            : base(routedEvent)
        {
            this.OldTime = oldTime;
            this.NewTime = newTime;
        }

        public DateTime OldTime { get; private set; }
        public DateTime NewTime { get; private set; }
    }
}
