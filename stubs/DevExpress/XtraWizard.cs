// Stand-in for DevExpress.XtraWizard (WizardControl, WizardPage) on plain Windows Forms: a header with
// the page title and description, the page area and Back/Next/Finish/Cancel buttons. Next raises
// PageValidating (Forward), shows ErrorText and stays when the page is not valid, else PageCommit,
// then moves to the next page whose Visible flag is set and raises PageInit and SelectedPageChanged.
// Back raises PageValidating (Backward) and moves to the previous visible page.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraWizard
{
    public enum Direction { Forward, Backward }

    public delegate void WizardPageValidatingEventHandler(object sender, WizardPageValidatingEventArgs e);
    public delegate void WizardPageChangedEventHandler(object sender, WizardPageChangedEventArgs e);
    public delegate void CustomizeCommandButtonsEventHandler(object sender, CustomizeCommandButtonsEventArgs e);

    public partial class WizardPageValidatingEventArgs : EventArgs
    {
        public WizardPageValidatingEventArgs(Direction direction) { Direction = direction; }
        public Direction Direction { get; }
        public bool Valid { get; set; } = true;
        public string ErrorText { get; set; }
    }

    public partial class WizardPageChangedEventArgs : EventArgs
    {
        public WizardPageChangedEventArgs(BaseWizardPage page, BaseWizardPage prevPage, Direction direction)
        {
            Page = page; PrevPage = prevPage; Direction = direction;
        }
        public BaseWizardPage Page { get; }
        public BaseWizardPage PrevPage { get; }
        public Direction Direction { get; }
    }

    public partial class CustomizeCommandButtonsEventArgs : EventArgs
    {
        public CustomizeCommandButtonsEventArgs(BaseWizardPage page, Button prev, Button next, Button finish, Button cancel)
        {
            Page = page; PrevButton = prev; NextButton = next; FinishButton = finish; CancelButton = cancel;
        }
        public BaseWizardPage Page { get; }
        public Button PrevButton { get; }
        public Button NextButton { get; }
        public Button FinishButton { get; }
        public Button CancelButton { get; }
    }

    /// <summary>A wizard page: a panel with a title (Text), a description and its own navigation flag.</summary>
    public partial class BaseWizardPage : Panel
    {
        private bool visible = true;

        public BaseWizardPage()
        {
            base.Visible = false;
        }

        [Browsable(true)]
        public override string Text { get => base.Text; set => base.Text = value; }
        public string DescriptionText { get; set; } = string.Empty;

        /// <summary>False takes the page out of navigation (the wizard never shows it).</summary>
        public new bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                Control c = Parent;
                while (c != null && !(c is WizardControl))
                    c = c.Parent;
                (c as WizardControl)?.UpdateButtons();
            }
        }

        public event WizardPageValidatingEventHandler PageValidating;
        public event EventHandler PageCommit;
        public event EventHandler PageInit;

        internal void RaisePageValidating(WizardPageValidatingEventArgs e) => PageValidating?.Invoke(this, e);
        internal void RaisePageCommit() => PageCommit?.Invoke(this, EventArgs.Empty);
        internal void RaisePageInit() => PageInit?.Invoke(this, EventArgs.Empty);
        internal void Show(bool show) => base.Visible = show;
    }

    public partial class WizardPage : BaseWizardPage { }

    public partial class WizardLookAndFeel
    {
        /// <summary>
        /// The skin name is stored only; unlike DevExpress, no skin is applied to the wizard.
        /// </summary>
        public string SkinName { get; set; }
    }

    public partial class WizardAppearanceCollection
    {
        public DevExpress.Utils.AppearanceObject PageTitle { get; } = new DevExpress.Utils.AppearanceObject();
    }

    public partial class WizardControl : Control, ISupportInitialize
    {
        private readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = Color.White };
        private readonly Label titleLabel = new Label { Dock = DockStyle.Top, Height = 30 };
        private readonly Label descriptionLabel = new Label { Dock = DockStyle.Fill };
        private readonly Label errorLabel = new Label { ForeColor = Color.Firebrick, Font = new Font(Control.DefaultFont, FontStyle.Bold) };
        private readonly Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 44 };
        private readonly Button prevButton = new Button { Text = "< Wstecz", Width = 90 };
        private readonly Button nextButton = new Button { Text = "Dalej >", Width = 90 };
        private readonly Button finishButton = new Button { Text = "Zakończ", Width = 90 };
        private readonly Button cancelButton = new Button { Text = "Anuluj", Width = 90 };
        private readonly Panel pageArea = new Panel { Dock = DockStyle.Fill, AutoScroll = true };
        private BaseWizardPage selected;

        public WizardControl()
        {
            header.Controls.Add(descriptionLabel);
            header.Controls.Add(titleLabel);
            buttons.Controls.AddRange(new Control[] { errorLabel, prevButton, nextButton, finishButton, cancelButton });
            prevButton.Click += (s, e) => SelectPrevPage();
            nextButton.Click += (s, e) => SelectNextPage();
            finishButton.Click += (s, e) => { if (Validate(Direction.Forward)) FinishClick?.Invoke(this, new CancelEventArgs()); };
            cancelButton.Click += (s, e) => CancelClick?.Invoke(this, new CancelEventArgs());
            Controls.Add(pageArea);
            Controls.Add(buttons);
            Controls.Add(header);
            buttons.Resize += (s, e) => LayoutButtons();
        }

        public WizardAppearanceCollection Appearance { get; } = new WizardAppearanceCollection();
        public WizardLookAndFeel LookAndFeel { get; } = new WizardLookAndFeel();
        public List<BaseWizardPage> Pages { get; } = new List<BaseWizardPage>();

        public event WizardPageChangedEventHandler SelectedPageChanged;
        public event CustomizeCommandButtonsEventHandler CustomizeCommandButtons;
        public event CancelEventHandler FinishClick;
        public event CancelEventHandler CancelClick;

        public BaseWizardPage SelectedPage
        {
            get => selected;
            set => Select(value, Direction.Forward);
        }

        public void BeginInit() { }
        public void EndInit() { if (selected == null && Pages.Count > 0) Select(Pages.Find(p => p.Visible), Direction.Forward); }

        /// <summary>Pages added to the control go into the page area.</summary>
        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control is BaseWizardPage page)
            {
                page.Dock = DockStyle.Fill;
                pageArea.Controls.Add(page);
            }
        }

        /// <summary>Next: the page must validate forward, then it commits and the next visible page is shown.</summary>
        public bool SelectNextPage()
        {
            BaseWizardPage next = Neighbour(+1);
            if (next == null || !Validate(Direction.Forward))
                return false;
            selected.RaisePageCommit();
            Select(next, Direction.Forward);
            return true;
        }

        public bool SelectPrevPage()
        {
            BaseWizardPage prev = Neighbour(-1);
            if (prev == null || !Validate(Direction.Backward))
                return false;
            Select(prev, Direction.Backward);
            return true;
        }

        private bool Validate(Direction direction)
        {
            if (selected == null)
                return true;
            var args = new WizardPageValidatingEventArgs(direction);
            selected.RaisePageValidating(args);
            errorLabel.Text = args.Valid ? string.Empty : args.ErrorText;
            return args.Valid;
        }

        private BaseWizardPage Neighbour(int step)
        {
            for (int i = Pages.IndexOf(selected) + step; i >= 0 && i < Pages.Count; i += step)
                if (Pages[i].Visible)
                    return Pages[i];
            return null;
        }

        private void Select(BaseWizardPage page, Direction direction)
        {
            if (page == null || page == selected)
                return;
            BaseWizardPage prev = selected;
            selected = page;
            page.RaisePageInit();
            prev?.Show(false);
            page.Show(true);
            titleLabel.Text = page.Text;
            Appearance.PageTitle.ApplyTo(titleLabel);
            // Only Center is honoured; Near, Far and Default all align left here, unlike
            // DevExpress, where Far aligns the title right.
            titleLabel.TextAlign = Appearance.PageTitle.TextOptions.HAlignment == DevExpress.Utils.HorzAlignment.Center
                ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
            descriptionLabel.Text = page.DescriptionText;
            UpdateButtons();
            SelectedPageChanged?.Invoke(this, new WizardPageChangedEventArgs(page, prev, direction));
        }

        internal void UpdateButtons()
        {
            if (selected == null)
                return;
            bool last = Neighbour(+1) == null;
            prevButton.Enabled = Neighbour(-1) != null;
            nextButton.Visible = !last;
            finishButton.Visible = last;
            CustomizeCommandButtons?.Invoke(this, new CustomizeCommandButtonsEventArgs(selected, prevButton, nextButton, finishButton, cancelButton));
            LayoutButtons();
        }

        private void LayoutButtons()
        {
            int x = buttons.Width - 8;
            foreach (Button b in new[] { cancelButton, finishButton, nextButton, prevButton })
            {
                x -= b.Width + 6;
                b.Location = new Point(x, 10);
            }
            errorLabel.SetBounds(8, 4, Math.Max(0, x - 16), buttons.Height - 8);
        }
    }
}
