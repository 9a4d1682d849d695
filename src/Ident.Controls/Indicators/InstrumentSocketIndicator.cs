/*
 * A WPF user control that keeps a collection of instrument sockets and marks at most one of them
 * as occupied. Changing NumberOfInstruments replaces every socket with a new unoccupied one and
 * then reapplies the active position. Changing ActiveSocketPosition only reapplies that position.
 * UpdateActiveInstrument clears the occupied socket and marks the socket at the 1-based
 * ActiveSocketPosition if it falls inside the collection. The height, width, margin and
 * inline-style properties have no change callbacks and only store values.
 */
using System.Collections.ObjectModel;
using System.Diagnostics.CodeAnalysis;
using System.Windows;
using System.Windows.Controls;
using System.Linq;

namespace Ident.Controls
{
    [ExcludeFromCodeCoverage]
    public class InstrumentSocket : DependencyObject
    {
        /// <summary>
        /// Defaults to false, so every newly created socket starts unoccupied.
        /// </summary>
        public static readonly DependencyProperty IsOccupiedProperty = DependencyProperty.Register(
            "IsOccupied",
            typeof(bool),
            typeof(InstrumentSocket),
            new FrameworkPropertyMetadata(false));

        /// <summary>
        /// Gets or sets whether the socket is occupied by an active instrument or not.
        /// </summary>
        public bool IsOccupied
        {
            get { return (bool)GetValue(IsOccupiedProperty); }
            set { SetValue(IsOccupiedProperty, value); }
        }
    }

    [ExcludeFromCodeCoverage]
    public partial class InstrumentSocketIndicator : UserControl
    {
        /// <summary>
        /// Owned by the control and exposed read-only through Sockets; callbacks clear and refill
        /// this one instance rather than replacing it.
        /// </summary>
        private readonly ObservableCollection<InstrumentSocket> sockets;

        public static readonly DependencyProperty NumberOfInstrumentsProperty = DependencyProperty.Register(
            "NumberOfInstruments",
            typeof(int),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(0, OnNumberOfInstrumentsChanged));

        /// <summary>
        /// The position is 1-based, so the default of 0 leaves every socket unoccupied.
        /// </summary>
        public static readonly DependencyProperty ActiveSocketPositionProperty = DependencyProperty.Register(
            "ActiveSocketPosition",
            typeof(int),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(0, OnActiveSocketPositionChanged));

        public static readonly DependencyProperty InstrumentSocketHeightProperty = DependencyProperty.Register(
            "InstrumentSocketHeight",
            typeof(int),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(7));

        public static readonly DependencyProperty InstrumentSocketWidthProperty = DependencyProperty.Register(
            "InstrumentSocketWidth",
            typeof(int),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(7));

        public static readonly DependencyProperty InstrumentSocketMarginProperty = DependencyProperty.Register(
            "InstrumentSocketMargin",
            typeof(Thickness),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(new Thickness(0, 0, 2, 0)));

        public static readonly DependencyProperty ShowInlineStyleProperty = DependencyProperty.Register(
            "ShowInlineStyle",
            typeof(bool),
            typeof(InstrumentSocketIndicator),
            new FrameworkPropertyMetadata(false));

        public InstrumentSocketIndicator()
        {
            // Created before InitializeComponent because a property value applied during
            // initialization runs OnNumberOfInstrumentsChanged, which dereferences Sockets.
            sockets = new ObservableCollection<InstrumentSocket>();
            InitializeComponent();
        }

        public int NumberOfInstruments
        {
            get { return (int)GetValue(NumberOfInstrumentsProperty); }
            set { SetValue(NumberOfInstrumentsProperty, value); }
        }

        private static void OnNumberOfInstrumentsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var indicator = d as InstrumentSocketIndicator;
            if (indicator != null)
            {
                var value = (int)e.NewValue;
                // Clearing discards all previous sockets and their occupied state; a zero or
                // negative count leaves the collection empty because the loop body never runs.
                indicator.Sockets.Clear();
                for (int i = 0; i < value; i++)
                {
                    indicator.Sockets.Add(new InstrumentSocket());
                }
                // The new sockets are all unoccupied, so the current ActiveSocketPosition must be
                // applied again or no socket would show as occupied.
                indicator.UpdateActiveInstrument();
            }
        }

        public int ActiveSocketPosition
        {
            get { return (int)GetValue(ActiveSocketPositionProperty); }
            set { SetValue(ActiveSocketPositionProperty, value); }
        }

        public ObservableCollection<InstrumentSocket> Sockets
        {
            get { return sockets; }
        }

        private static void OnActiveSocketPositionChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var indicator = d as InstrumentSocketIndicator;
            if (indicator != null)
            {
                indicator.UpdateActiveInstrument();
            }
        }

        public int InstrumentSocketHeight
        {
            get { return (int)GetValue(InstrumentSocketHeightProperty); }
            set { SetValue(InstrumentSocketHeightProperty, value); }
        }

        public int InstrumentSocketWidth
        {
            get { return (int)GetValue(InstrumentSocketWidthProperty); }
            set { SetValue(InstrumentSocketWidthProperty, value); }
        }

        public Thickness InstrumentSocketMargin
        {
            get { return (Thickness)GetValue(InstrumentSocketMarginProperty); }
            set { SetValue(InstrumentSocketMarginProperty, value); }
        }

        public bool ShowInlineStyle
        {
            get { return (bool)GetValue(ShowInlineStyleProperty); }
            set { SetValue(ShowInlineStyleProperty, value); }
        }

        /// <summary>
        /// Called after either property changes, so the occupied mark always follows both the
        /// current count and the current position.
        /// </summary>
        private void UpdateActiveInstrument()
        {
            // Only the first occupied socket is cleared; this method itself never marks more than
            // one.
            var previousActiveInstrument = Sockets.FirstOrDefault(socket => socket.IsOccupied);
            if (previousActiveInstrument != null)
            {
                previousActiveInstrument.IsOccupied = false;
            }
            // Converts the 1-based position to an index: position 3 with 4 sockets gives index 2,
            // the third socket; position 0 gives -1 and position 5 with 4 sockets fails the upper
            // bound, so in both cases no socket is marked.
            var index = ActiveSocketPosition - 1;
            if (index >= 0 && ActiveSocketPosition <= Sockets.Count)
            {
                Sockets[index].IsOccupied = true;
            }
        }
    }
}
