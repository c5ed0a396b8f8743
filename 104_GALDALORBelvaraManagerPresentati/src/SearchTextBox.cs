/*
 * A TextBox that raises a bubbling Search routed event. The event fires after a pause in typing
 * (SearchEventTimeDelay, 500 ms by default), at once on Return, or when the edit area is clicked.
 * If SearchResultPlacementTarget is a ListBox, its items are cleared and handed to handlers
 * through SearchEventArgs to fill. The list is then shown, with a disabled placeholder item if the
 * handlers added nothing. Any text change or focus loss hides the list. The per-instance
 * searchEventDelayTimer is the shared debounce state: text changes restart it, and its tick,
 * Escape, Return and delay changes stop it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;

namespace GALDALOR.Belvara.Manager.Presentation.Controls
{
    /// <summary>
    /// Carries the trimmed keyword and the result ListBox's ItemCollection, to which handlers add
    /// results directly. The constructor sets RoutedEvent so that RaiseEvent can route it.
    /// </summary>
    public class SearchEventArgs : RoutedEventArgs
    {
        /// <summary>
        /// Set only by the constructor.
        /// </summary>
        public string KeyWord { get; private set; }

        public ItemCollection SearchResults { get; set; }

        public SearchEventArgs(string keyWord, ItemCollection itemCollection, RoutedEvent routedEvent)
        {
            KeyWord = keyWord;
            SearchResults = itemCollection;
            RoutedEvent = routedEvent;
        }
    }

    public class SearchTextBox : TextBox
    {
        static SearchTextBox()
        {
            // Set the DefaultStyleKeyProperty, otherwise the control cannot find the default style 
            DefaultStyleKeyProperty.OverrideMetadata(
                typeof (SearchTextBox), new FrameworkPropertyMetadata(typeof (SearchTextBox)));
        }

        /// <summary>
        /// Plain string property with no change callback.
        /// </summary>
        private static readonly DependencyProperty LabelTextProperty =
            DependencyProperty.Register("LabelText", typeof (string), typeof (SearchTextBox));

        /// <summary>
        /// Only code holding this key, which is private to this class, can set HasText. Outside
        /// code can only read it.
        /// </summary>
        private static readonly DependencyPropertyKey HasTextPropertyKey =
            DependencyProperty.RegisterReadOnly("HasText", typeof (bool), typeof (SearchTextBox),
                                                new PropertyMetadata());

        // This can be used as a trigger for setters
        private static readonly DependencyProperty HasTextProperty = HasTextPropertyKey.DependencyProperty;

        /// <summary>
        /// Bubbles, so ancestors of the text box can handle Search as well.
        /// </summary>
        private static readonly RoutedEvent SearchEvent =
            EventManager.RegisterRoutedEvent("Search", RoutingStrategy.Bubble, typeof (RoutedEventHandler),
                                             typeof (SearchTextBox));

        /// <summary>
        /// Defaults to 500 ms. OnSearchEventTimeDelayChanged copies each new value into the timer.
        /// </summary>
        private static readonly DependencyProperty SearchEventTimeDelayProperty =
            DependencyProperty.Register("SearchEventTimeDelay",
                                        typeof (Duration), typeof (SearchTextBox),
                                        new FrameworkPropertyMetadata(new Duration(new TimeSpan(0, 0, 0, 0, 500)),
                                                                      OnSearchEventTimeDelayChanged));

        /// <summary>
        /// Only a ListBox target is used. Any other element is ignored by every show, hide and
        /// raise step.
        /// </summary>
        private static readonly DependencyProperty SearchResultPlacementTargetProperty =
            DependencyProperty.Register("SearchResultPlacementTarget",
                                        typeof (FrameworkElement), typeof (SearchTextBox));

        private readonly DispatcherTimer searchEventDelayTimer;

        public SearchTextBox()
        {
            // At construction the property still holds its default. Values set later arrive
            // through OnSearchEventTimeDelayChanged.
            searchEventDelayTimer = new DispatcherTimer {Interval = SearchEventTimeDelay.TimeSpan};
            searchEventDelayTimer.Tick += OnSeachEventDelayTimerTick;
        }

        public event RoutedEventHandler Search
        {
            add { AddHandler(SearchEvent, value); }
            remove { RemoveHandler(SearchEvent, value); }
        }

        public string LabelText
        {
            get { return (string) GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        public bool HasText
        {
            get { return (bool) GetValue(HasTextProperty); }
            private set { SetValue(HasTextPropertyKey, value); }
        }

        public Duration SearchEventTimeDelay
        {
            get { return (Duration) GetValue(SearchEventTimeDelayProperty); }
            set { SetValue(SearchEventTimeDelayProperty, value); }
        }

        public FrameworkElement SearchResultPlacementTarget
        {
            get { return (FrameworkElement) GetValue(SearchResultPlacementTargetProperty); }
            set { SetValue(SearchResultPlacementTargetProperty, value); }
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // If the template has no Border named PART_SearchIconBorder, clicking the icon does
            // not clear the text.
            var border = GetTemplateChild("PART_SearchIconBorder") as Border;
            if (border != null)
            {
                border.MouseLeftButtonDown += OnIconBorderMouseLeftButtonDown;
            }
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.Key)
            {
                case Key.Escape:
                    // Clearing the text runs OnTextChanged, which restarts the timer. Stopping the
                    // timer afterwards cancels that restart, so Escape raises no search.
                    Text = string.Empty;
                    searchEventDelayTimer.Stop();
                    e.Handled = true;
                    break;
                // Return stops any pending debounce and searches at once. It is neither passed to
                // base nor marked handled.
                case Key.Return:
                    searchEventDelayTimer.Stop();
                    RaiseSearchEvent();
                    break;
                default:
                    base.OnKeyDown(e);
                    break;
            }
        }

        /// <summary>
        /// The result list is hidden whenever the box loses focus.
        /// </summary>
        protected override void OnLostFocus(RoutedEventArgs e)
        {
            base.OnLostFocus(e);
            HideSearchResult();
        }

        protected override void OnMouseDown(MouseButtonEventArgs e)
        {
            base.OnMouseDown(e);
            // RaiseSearchEvent does nothing when there is no text.
            if (IsInEditArea(e))
            {
                RaiseSearchEvent();
            }
        }

        protected override void OnTextChanged(TextChangedEventArgs e)
        {
            base.OnTextChanged(e);
            // HasText is updated first so a later RaiseSearchEvent sees the current state. Stop
            // then Start restarts the countdown. Example: typing three letters 100 ms apart with a
            // 500 ms delay raises a single search 500 ms after the last letter.
            HasText = (Text.Length != 0);
            searchEventDelayTimer.Stop();
            searchEventDelayTimer.Start();
            HideSearchResult();
        }

        private static void OnSearchEventTimeDelayChanged(DependencyObject o, DependencyPropertyChangedEventArgs e)
        {
            var textBox = o as SearchTextBox;
            if (textBox != null)
            {
                textBox.searchEventDelayTimer.Interval = ((Duration) e.NewValue).TimeSpan;
                // Stopping drops any pending search. The new interval applies from the next text
                // change.
                textBox.searchEventDelayTimer.Stop();
            }
        }

        /// <summary>
        /// Setting Text to empty restarts the timer through OnTextChanged, but the tick's search
        /// then returns because HasText is false. Handled stops the click from travelling further.
        /// </summary>
        private void OnIconBorderMouseLeftButtonDown(object obj, MouseButtonEventArgs e)
        {
            // Clear the search text, if there is any
            if (HasText)
            {
                Text = string.Empty;
                HideSearchResult();
            }
            e.Handled = true;
        }

        private void OnSeachEventDelayTimerTick(object o, EventArgs e)
        {
            // Stopping on the first tick makes each debounce fire only once.
            searchEventDelayTimer.Stop();
            RaiseSearchEvent();
        }

        private void RaiseSearchEvent()
        {
            // HasText counts untrimmed characters. So text of only spaces still raises Search,
            // with an empty KeyWord.
            if (!HasText) return;

            var lstBox = SearchResultPlacementTarget as ListBox;
            if (lstBox != null)
            {
                // Create new search event
                lstBox.Items.Clear();
                var args = new SearchEventArgs(Text.Trim(), lstBox.Items, SearchEvent);
                RaiseEvent(args);
            }
            // The list is shown even when no ListBox target exists or no handler is attached.
            ShowSearchResult();
        }

        private void HideSearchResult()
        {
            if(SearchResultPlacementTarget is ListBox lstResults)
            {
                lstResults.Visibility = Visibility.Collapsed;
            }
        }

        private void ShowSearchResult()
        {
            if(SearchResultPlacementTarget is ListBox lstBox)
            {
                lstBox.Visibility = Visibility.Visible;
                // Reached when the handlers added nothing, so the list shows a disabled message
                // instead of an empty box.
                if (lstBox.Items.Count == 0)
                {
                    var item = new ListBoxItem
                    {
                        Content = " No search results available!",
                        HorizontalContentAlignment = HorizontalAlignment.Center,
                        IsEnabled = false
                    };

                    lstBox.Items.Add(item);
                }
            }

        }

        /// <summary>
        /// True only when the runtime type name of the clicked element is exactly TextBoxView.
        /// </summary>
        private bool IsInEditArea(RoutedEventArgs e)
        {
            return e.OriginalSource.GetType().Name == "TextBoxView";
        }
    }
}
