#pragma warning disable 108
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using Ralsatra.Theme.Controls;


// ReSharper disable once CheckNamespace
namespace Ident.Controls.StylePicker
{
    /// <summary>
    ///     Control that lets the user pick the line style of a trace from a popup palette.
    /// </summary>
    [ExcludeFromCodeCoverage]
    [TemplatePart(Name = ToggleButtonPartName, Type = typeof(ToggleButton))]
    [TemplatePart(Name = PopupPartName, Type = typeof(Popup))]
    [TemplatePart(Name = RootPartName, Type = typeof(Grid))]
    [TemplatePart(Name = PalettePartName, Type = typeof(PickerPalette))]
    public class LineStylePicker : Control
    {
        #region Fields

        private ToggleButton toggleButton; // "PART_ToggleButton"
        private Grid root; // "PART_Root"
        private Popup popup; // "PART_Popup"
        private PickerPalette palette; // "PART_Palette"
        private bool isUpdatingPalette;

        private const string ToggleButtonPartName = "PART_ToggleButton";
        private const string PopupPartName = "PART_Popup";
        private const string RootPartName = "PART_Root";
        private const string PalettePartName = "PART_Palette";
        #endregion

        #region Dependency Properties

        /// <summary>
        ///     Dependency property for the <see cref="SelectedLineStyle" /> property.
        /// </summary>
        public static readonly DependencyProperty SelectedLineStyleProperty;

        private static void OnSelectedLineStylePropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var picker = d as LineStylePicker;
            if (picker == null)
            {
                return;
            }

            // Before the template is applied there is no palette yet. OnApplyTemplate copies the
            // current value over later.
            if (picker.palette == null)
            {
                return;
            }

            // prevent endless update triggering
            picker.isUpdatingPalette = true;
            // The flag stays set while the palette is changed from code, so
            // Palette_SelectionChanged does not write the value back into SelectedLineStyle and
            // start another change.
            picker.palette.SelectedItem = e.NewValue;
            picker.isUpdatingPalette = false;
        }

        /// <summary>Gets or sets the currently selected line style.</summary>
        public ImageSource SelectedLineStyle
        {
            get
            {
                return (ImageSource)GetValue(SelectedLineStyleProperty);
            }

            set
            {
                SetValue(SelectedLineStyleProperty, value);
            }
        }

        /// <summary>
        ///     Dependency property for the <see cref="AvailableLineStyles" /> property.
        /// </summary>
        public static readonly DependencyProperty AvailableLineStylesProperty;

        /// <summary>Gets or sets the line styles that can be selected.</summary>
        [SuppressMessage("Microsoft.Usage", "CA2227", Justification = "Required to define dependency property.")]
        public IList<ImageSource> AvailableLineStyles
        {
            get
            {
                return (IList<ImageSource>)GetValue(AvailableLineStylesProperty);
            }

            set
            {
                SetValue(AvailableLineStylesProperty, value);
            }
        }

        [SuppressMessage("Microsoft.Performance", "CA1810", Justification = "Required to define dependency property.")]
        static LineStylePicker()
        {
            SelectedLineStyleProperty = DependencyProperty.Register(
                "SelectedLineStyle",
                typeof(ImageSource),
                typeof(LineStylePicker),
                new FrameworkPropertyMetadata(
                    null,
                    FrameworkPropertyMetadataOptions.BindsTwoWayByDefault,
                    OnSelectedLineStylePropertyChanged));
            AvailableLineStylesProperty = DependencyProperty.Register(
                "AvailableLineStyles",
                typeof(IList<ImageSource>),
                typeof(LineStylePicker));
            // Direct routing means only handlers on this picker receive the event.
            SelectedLineStyleChangedEvent = EventManager.RegisterRoutedEvent(
                "SelectedLineStyleChanged",
                RoutingStrategy.Direct,
                typeof(RoutedEventHandler),
                typeof(LineStylePicker));
            // Without this the control would not pick up its themed style and template.
            DefaultStyleKeyProperty.OverrideMetadata(typeof(LineStylePicker), new FrameworkPropertyMetadata(typeof(LineStylePicker)));
        }

        #endregion

        #region Events

        /// <summary>Dependency property for <see cref="LineStylePicker.SelectedLineStyleChanged" />.</summary>
        public static readonly RoutedEvent SelectedLineStyleChangedEvent;

        /// <summary>Raised when the selection is committed.</summary>
        public event RoutedEventHandler SelectedLineStyleChanged
        {
            add
            {
                AddHandler(SelectedLineStyleChangedEvent, value);
            }

            remove
            {
                RemoveHandler(SelectedLineStyleChangedEvent, value);
            }
        }

        /// <summary>Raises the event that is invoked when the selection has changed.</summary>
        protected virtual void OnSelectedLineStyleChanged()
        {
            RaiseEvent(new RoutedEventArgs(SelectedLineStyleChangedEvent, this));
        }

        #endregion

        #region Methods

        /// <summary>When overridden in a derived class, is invoked whenever application code or internal processes (such as a rebuilding layout pass) call <see cref="M:System.Windows.Controls.Control.ApplyTemplate" />.
        /// In simplest terms, this means the method is called just before a UI element displays in an application. For more information, see Remarks.</summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            // These casts throw if the template lacks a part. Only the popup is looked up with
            // "as".
            toggleButton = (ToggleButton)GetTemplateChild(ToggleButtonPartName);
            toggleButton.Checked += ToggleButton_Checked;
            toggleButton.Unchecked += ToggleButton_Unchecked;
            root = (Grid)GetTemplateChild(RootPartName);
            palette = (PickerPalette)GetTemplateChild(PalettePartName);
            // This pushes a value that was set before the template existed, because the change
            // callback skips that case.
            palette.SelectedItem = SelectedLineStyle;
            popup = GetTemplateChild(PopupPartName) as Popup;

            if (popup != null)
            {
                popup.Placement = PlacementMode.Right;
                popup.PlacementTarget = root;
                // With StaysOpen false, the popup closes on a click outside it. Popup_Closed then
                // unchecks the toggle button so both stay in sync.
                popup.StaysOpen = false;
                popup.Opened += Popup_Opened;
                popup.Closed += Popup_Closed;
            }
        }

        private void Popup_Closed(object sender, EventArgs e)
        {
            // Unchecking raises ToggleButton_Unchecked, which sets IsOpen to false on a popup that
            // is already closed.
            toggleButton.IsChecked = false;
        }

        private void Popup_Opened(object sender, EventArgs e)
        {
            // Detaching first keeps each handler attached at most once, even if the popup is
            // opened several times.
            palette.SelectionChanged -= Palette_SelectionChanged;
            palette.SelectionMaintained -= Palette_SelectionMaintained;
            palette.SelectionChanged += Palette_SelectionChanged;
            palette.SelectionMaintained += Palette_SelectionMaintained;
        }

        private void Palette_SelectionMaintained(object sender, RoutedEventArgs e)
        {
            // If the user keeps the current selection, the popup closes without raising
            // SelectedLineStyleChanged.
            palette.SelectionMaintained -= Palette_SelectionMaintained;
            palette.SelectionChanged -= Palette_SelectionChanged;

            popup.IsOpen = false;
        }

        private void Palette_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both handlers detach both subscriptions, so the first one to fire commits the
            // choice. The other then cannot also close the popup or raise the event. The next
            // opening attaches them again.
            palette.SelectionMaintained -= Palette_SelectionMaintained;
            palette.SelectionChanged -= Palette_SelectionChanged;

            // if this was triggered because of a SelectedLineStyle change, don't update the value
            // otherwise update
            if (e.AddedItems.Count > 0 && !isUpdatingPalette)
            {
                // Only the first added item is used. A selection change with no added items leaves
                // SelectedLineStyle as it is, but it still closes the popup and raises the event.
                SelectedLineStyle = (ImageSource)e.AddedItems[0];
            }
            popup.IsOpen = false;
            // This is raised after every selection change while the popup is open, including
            // changes made while isUpdatingPalette is set.
            OnSelectedLineStyleChanged();
        }

        private void ToggleButton_Checked(object sender, RoutedEventArgs e)
        {
            popup.IsOpen = true;
        }

        private void ToggleButton_Unchecked(object sender, RoutedEventArgs e)
        {
            popup.IsOpen = false;
        }

        /// <summary>
        /// Called when this element gets keyboard focus so we can tab to our children!
        /// </summary>
        /// <param name="e">the route event args</param>
        protected override void OnGotFocus(RoutedEventArgs e)
        {
            base.OnGotFocus(e);

            // no we are focusable now, so once the focus has returned to us, we want to go away again
            toggleButton.Focusable = true;
            // Focus is passed on to the toggle button. The copied TabIndex keeps the button in the
            // picker's place in the tab order.
            toggleButton.Focus();
            toggleButton.TabIndex = TabIndex;
            toggleButton.LostFocus += ToggleButton_LostFocus;
        }

        /// <summary>
        /// Reset focusability after loosing focus.
        /// </summary>
        /// <param name="sender">Object which is invoking OnGotFocus.</param>
        /// <param name="e">Arguments like FocusEventArgs.</param>
        private void ToggleButton_LostFocus(object sender, RoutedEventArgs e)
        {
            // The handler detaches itself, so each focus gain adds exactly one subscription and
            // this removes it.
            toggleButton.Focusable = false;
            toggleButton.LostFocus -= ToggleButton_LostFocus;
        }

        #endregion
    }
}
#pragma warning restore 108
