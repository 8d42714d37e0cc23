// Stand-in for DevExpress.XtraBars, written from the project's calls, not taken from the vendor: bars (their settings
// and appearance; a bar shows only in a bar manager, which nothing here gives them), the dock control at a form's edge,
// the pop-up menu that the project's menu helper derives from, and the navigation pane whose state changes can be
// refused.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars
{
    public enum BarDockStyle
    {
        None,
        Left,
        Top,
        Right,
        Bottom
    }

    public class BarAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool UseWholeRow { get; set; }
    }

    public class BarManager : Component
    {
    }

    public class Bar
    {
        public string BarName { get; set; } = "";
        public string Text { get; set; } = "";
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; }
        public BarAppearance BarAppearance { get; } = new BarAppearance();
        public OptionsBar OptionsBar { get; } = new OptionsBar();
    }

    /// <summary>The strip at an edge of a form that holds the bars of a manager (none without one).</summary>
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }
    }

    public class PopupMenu : Component
    {
    }
}

namespace DevExpress.XtraBars.Navigation
{
    public enum NavigationPaneState
    {
        Default,
        Expanded,
        Collapsed
    }

    public class StateChangingEventArgs : CancelEventArgs
    {
        public StateChangingEventArgs(NavigationPaneState oldState, NavigationPaneState state)
        {
            OldState = oldState;
            State = state;
        }

        public NavigationPaneState OldState { get; }
        public NavigationPaneState State { get; }
    }

    public delegate void StateChangingEventHandler(object sender, StateChangingEventArgs e);

    /// <summary>A side pane that folds to its button strip; a click on the strip folds or unfolds it unless refused.</summary>
    public class NavigationPane : Panel
    {
        private NavigationPaneState state = NavigationPaneState.Expanded;
        private int szerokosc;
        private const int Pasek = 24;

        public NavigationPane()
        {
            Dock = DockStyle.Left;
            Padding = new Padding(Pasek, 0, 0, 0);
        }

        public event StateChangingEventHandler StateChanging;

        public NavigationPaneState State
        {
            get { return state; }
            set
            {
                if (value == state)
                    return;
                var e = new StateChangingEventArgs(state, value);
                StateChanging?.Invoke(this, e);
                if (e.Cancel)
                    return;
                state = value;
                if (state == NavigationPaneState.Collapsed)
                {
                    szerokosc = Width;
                    Width = Pasek;
                }
                else if (szerokosc > 0)
                    Width = szerokosc;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            if (e.X < Pasek)
                State = state == NavigationPaneState.Collapsed ? NavigationPaneState.Expanded : NavigationPaneState.Collapsed;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Pasek, Height);
        }
    }
}
