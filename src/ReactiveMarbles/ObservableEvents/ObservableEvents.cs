namespace System.Windows
{
    /// <summary>
    /// A class which wraps the events contained within the <see cref="global::System.Windows.Window"/> class as observables.
    /// </summary>
    internal class RxWindowEvents
    {
        private readonly global::System.Windows.Window _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxWindowEvents"/> class.
        /// </summary>
        /// <param name="data">The class that is being wrapped.</param>
        public RxWindowEvents(global::System.Windows.Window data)
        {
            _data = data;
        }

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.Activated"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> Activated => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.Activated += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.Activated -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.Closed"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> Closed => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.Closed += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.Closed -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.Closing"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.ComponentModel.CancelEventArgs> Closing => global::System.Reactive.Linq.Observable.Create<global::System.ComponentModel.CancelEventArgs>(obs =>
        {
            void Handler(object sender, global::System.ComponentModel.CancelEventArgs e) => obs.OnNext(e);
            _data.Closing += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.Closing -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.ContentRendered"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> ContentRendered => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.ContentRendered += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.ContentRendered -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.Deactivated"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> Deactivated => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.Deactivated += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.Deactivated -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.DpiChanged"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.Windows.DpiChangedEventArgs> DpiChanged => global::System.Reactive.Linq.Observable.Create<global::System.Windows.DpiChangedEventArgs>(obs =>
        {
            void Handler(object sender, global::System.Windows.DpiChangedEventArgs e) => obs.OnNext(e);
            _data.DpiChanged += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.DpiChanged -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.LocationChanged"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> LocationChanged => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.LocationChanged += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.LocationChanged -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.SourceInitialized"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> SourceInitialized => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.SourceInitialized += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.SourceInitialized -= Handler);
        });

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Window.StateChanged"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.EventArgs> StateChanged => global::System.Reactive.Linq.Observable.Create<global::System.EventArgs>(obs =>
        {
            void Handler(object sender, global::System.EventArgs e) => obs.OnNext(e);
            _data.StateChanged += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.StateChanged -= Handler);
        });
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// A class which wraps the events contained within the <see cref="global::System.Windows.Controls.PasswordBox"/> class as observables.
    /// </summary>
    internal class RxPasswordBoxEvents
    {
        private readonly global::System.Windows.Controls.PasswordBox _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxPasswordBoxEvents"/> class.
        /// </summary>
        /// <param name="data">The class that is being wrapped.</param>
        public RxPasswordBoxEvents(global::System.Windows.Controls.PasswordBox data)
        {
            _data = data;
        }

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Controls.PasswordBox.PasswordChanged"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.Windows.RoutedEventArgs> PasswordChanged => global::System.Reactive.Linq.Observable.Create<global::System.Windows.RoutedEventArgs>(obs =>
        {
            void Handler(object sender, global::System.Windows.RoutedEventArgs e) => obs.OnNext(e);
            _data.PasswordChanged += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.PasswordChanged -= Handler);
        });
    }
}

namespace System.Windows.Controls
{
    /// <summary>
    /// A class which wraps the events contained within the <see cref="global::System.Windows.Controls.Button"/> class as observables.
    /// </summary>
    internal class RxButtonEvents
    {
        private readonly global::System.Windows.Controls.Button _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxButtonEvents"/> class.
        /// </summary>
        /// <param name="data">The class that is being wrapped.</param>
        public RxButtonEvents(global::System.Windows.Controls.Button data)
        {
            _data = data;
        }

        /// <summary>
        /// Gets an observable which signals when the <see cref="global::System.Windows.Controls.Button.Click"/> event triggers.
        /// </summary>
        public global::System.IObservable<global::System.Windows.RoutedEventArgs> Click => global::System.Reactive.Linq.Observable.Create<global::System.Windows.RoutedEventArgs>(obs =>
        {
            void Handler(object sender, global::System.Windows.RoutedEventArgs e) => obs.OnNext(e);
            _data.Click += Handler;
            return global::System.Reactive.Disposables.Disposable.Create(() => _data.Click -= Handler);
        });
    }
}

namespace ch.iterate.mountainduck.windows.Views
{
    /// <summary>
    /// A class which wraps the events contained within the <see cref="global::ch.iterate.mountainduck.windows.Views.BookmarkWindow"/> class as observables.
    /// </summary>
    internal class RxBookmarkWindowEvents : global::System.Windows.RxWindowEvents
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RxBookmarkWindowEvents"/> class.
        /// </summary>
        /// <param name="data">The class that is being wrapped.</param>
        public RxBookmarkWindowEvents(global::ch.iterate.mountainduck.windows.Views.BookmarkWindow data)
            : base(data)
        {
        }
    }
}

namespace ch.iterate.mountainduck.windows.Services.Interfaces
{
    /// <summary>
    /// A class which wraps the events contained within the <see cref="global::ch.iterate.mountainduck.windows.Services.Interfaces.IMountService"/> class as observables.
    /// </summary>
    internal class RxIMountServiceEvents
    {
        private readonly global::ch.iterate.mountainduck.windows.Services.Interfaces.IMountService _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="RxIMountServiceEvents"/> class.
        /// </summary>
        /// <param name="data">The class that is being wrapped.</param>
        public RxIMountServiceEvents(global::ch.iterate.mountainduck.windows.Services.Interfaces.IMountService data)
        {
            _data = data;
        }
    }
}
