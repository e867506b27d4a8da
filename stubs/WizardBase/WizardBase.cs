// Stand-in for the outside WizardBase library (a Windows Forms wizard control), written from what
// the Deployment Wizard calls: the steps, the five buttons and their events.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace WizardBase
{
    public delegate void WizardClickEventHandler(WizardControl sender, WizardClickEventArgs args);

    public delegate void WizardNextButtonClickEventHandler(WizardControl sender, WizardNextButtonClickEventArgs args);

    public class WizardClickEventArgs : EventArgs
    {
    }

    public class WizardNextButtonClickEventArgs : WizardClickEventArgs
    {
        public bool Cancel { get; set; }
        public int NextStepIndex { get; set; }
    }

    /// <summary>
    /// One page. Only the current step is brought to the front, so a step's own Visible keeps
    /// telling whether the step is in use.
    /// </summary>
    public class WizardStep : UserControl
    {
        public Image LeftPanelImage { get; set; }
        public Color LeftPanelBackColor { get; set; }
        public int StepIndex { get; internal set; }

        public WizardStep()
        {
            BackColor = SystemColors.Control;
            Dock = DockStyle.Fill;
        }
    }

    /// <summary>A step with a header: title, subtitle and icon.</summary>
    public class IntermediateStep : WizardStep
    {
        private const int HeaderHeight = 60;

        public string Title { get; set; }
        public string Subtitle { get; set; }
        public Font TitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8.25F, FontStyle.Bold);
        public Font SubtitleFont { get; set; } = new Font(FontFamily.GenericSansSerif, 8.25F);
        public Image TopImage { get; set; }
        public Image TopIcon { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            g.FillRectangle(Brushes.White, 0, 0, Width, HeaderHeight);
            if (TopImage != null)
                g.DrawImage(TopImage, 0, 0, Width, HeaderHeight);
            if (TopIcon != null)
                g.DrawImage(TopIcon, Width - HeaderHeight + 6, 6, HeaderHeight - 12, HeaderHeight - 12);
            g.DrawString(Title ?? string.Empty, TitleFont, Brushes.Black, 12, 8);
            g.DrawString(Subtitle ?? string.Empty, SubtitleFont, Brushes.Black,
                         new RectangleF(24, 26, Width - HeaderHeight - 30, HeaderHeight - 28));
            g.DrawLine(SystemPens.ControlDark, 0, HeaderHeight, Width, HeaderHeight);
        }
    }

    public class FinishStep : WizardStep
    {
    }

    public class WizardStepCollection : Collection<WizardStep>
    {
        private readonly WizardControl owner;

        internal WizardStepCollection(WizardControl owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, WizardStep item)
        {
            base.InsertItem(index, item);
            for (int i = 0; i < Count; i++)
                this[i].StepIndex = i;
            owner.AddStep(item);
        }
    }

    /// <summary>
    /// The wizard: the steps above a row of Help, Back, Next, Finish and Cancel. Next raises
    /// NextButtonClick and, unless cancelled, goes to NextStepIndex; Back raises BackButtonClick
    /// and then goes one step back from CurrentStepIndex as it then stands.
    /// </summary>
    public class WizardControl : UserControl
    {
        private const int ButtonRowHeight = 45;
        private readonly Panel stepPanel = new Panel { Dock = DockStyle.Fill };
        private readonly Button buttonHelp = new Button();
        private readonly Button buttonBack = new Button();
        private int currentStepIndex = -1;
        private bool backEnabled = true, nextEnabled = true;

        public Button ButtonNext { get; } = new Button();
        public Button ButtonFinish { get; } = new Button();
        public Button ButtonCancel { get; } = new Button();
        public WizardStepCollection WizardSteps { get; }

        public event WizardClickEventHandler BackButtonClick;
        public event WizardNextButtonClickEventHandler NextButtonClick;
        public event EventHandler FinishButtonClick;
        public event EventHandler CancelButtonClick;
        public event EventHandler HelpButtonClick;
        public event EventHandler CurrentStepIndexChanged;

        public WizardControl()
        {
            WizardSteps = new WizardStepCollection(this);
            var buttonRow = new Panel { Dock = DockStyle.Bottom, Height = ButtonRowHeight };
            int x = 8;
            foreach (Button button in new[] { buttonHelp, buttonBack, ButtonNext, ButtonFinish, ButtonCancel })
            {
                button.Size = new Size(80, 23);
                button.Location = new Point(x, 12);
                x += button == buttonHelp ? 150 : 88;
                buttonRow.Controls.Add(button);
            }
            Controls.Add(stepPanel);
            Controls.Add(buttonRow);
            buttonHelp.Click += (s, e) => HelpButtonClick?.Invoke(this, e);
            ButtonFinish.Click += (s, e) => FinishButtonClick?.Invoke(this, e);
            ButtonCancel.Click += (s, e) => CancelButtonClick?.Invoke(this, e);
            ButtonNext.Click += (s, e) => Next();
            buttonBack.Click += (s, e) => Back();
        }

        public int CurrentStepIndex
        {
            get { return currentStepIndex; }
            set
            {
                if (value < 0 || value >= WizardSteps.Count || value == currentStepIndex)
                    return;
                currentStepIndex = value;
                WizardSteps[value].BringToFront();
                UpdateButtons();
                CurrentStepIndexChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        public void Next()
        {
            if (currentStepIndex >= WizardSteps.Count - 1)
                return;
            var args = new WizardNextButtonClickEventArgs { NextStepIndex = currentStepIndex + 1 };
            NextButtonClick?.Invoke(this, args);
            if (!args.Cancel)
                CurrentStepIndex = args.NextStepIndex;
        }

        public void Back()
        {
            if (currentStepIndex <= 0)
                return;
            BackButtonClick?.Invoke(this, new WizardClickEventArgs());
            CurrentStepIndex = currentStepIndex - 1;
        }

        internal void AddStep(WizardStep step)
        {
            stepPanel.Controls.Add(step);
            if (currentStepIndex < 0)
                currentStepIndex = 0;
            WizardSteps[currentStepIndex].BringToFront();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            buttonBack.Enabled = backEnabled && currentStepIndex > 0;
            ButtonNext.Enabled = nextEnabled && currentStepIndex < WizardSteps.Count - 1;
        }

        public bool BackButtonEnabled { get { return backEnabled; } set { backEnabled = value; UpdateButtons(); } }
        public bool NextButtonEnabled { get { return nextEnabled; } set { nextEnabled = value; UpdateButtons(); } }
        public bool FinishButtonEnabled { get { return ButtonFinish.Enabled; } set { ButtonFinish.Enabled = value; } }
        public bool CancelButtonEnabled { get { return ButtonCancel.Enabled; } set { ButtonCancel.Enabled = value; } }
        public bool HelpButtonEnabled { get { return buttonHelp.Enabled; } set { buttonHelp.Enabled = value; } }
        public bool BackButtonVisible { get { return buttonBack.Visible; } set { buttonBack.Visible = value; } }
        public bool NextButtonVisible { get { return ButtonNext.Visible; } set { ButtonNext.Visible = value; } }
        public bool FinishButtonVisible { get { return ButtonFinish.Visible; } set { ButtonFinish.Visible = value; } }
        public bool CancelButtonVisible { get { return ButtonCancel.Visible; } set { ButtonCancel.Visible = value; } }
        public bool HelpButtonVisible { get { return buttonHelp.Visible; } set { buttonHelp.Visible = value; } }
        public string BackButtonText { get { return buttonBack.Text; } set { buttonBack.Text = value; } }
        public string NextButtonText { get { return ButtonNext.Text; } set { ButtonNext.Text = value; } }
        public string FinishButtonText { get { return ButtonFinish.Text; } set { ButtonFinish.Text = value; } }
        public string CancelButtonText { get { return ButtonCancel.Text; } set { ButtonCancel.Text = value; } }
        public string HelpButtonText { get { return buttonHelp.Text; } set { buttonHelp.Text = value; } }
    }
}
