/*
 * Runs a step-by-step dialog in a GTK window. Pages are kept in order, but only the current one is
 * packed into the window. Back and Next go through Move, which first lets the current page's
 * DoBeforeBack or DoBeforeNext cancel the step. ShowPage then swaps the new page in, calls its
 * Enter, and refreshes the title, description and buttons. Each page builds its widgets the first
 * time it is shown and refreshes them on every show, and all pages share the wizard's
 * WizardSettings table. Finish runs the current page's DoBeforeNext, raises Finished and destroys
 * the window; Cancel only destroys it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using Gtk;

namespace com.garmevan.console.guiutil
{
    /// <summary>
    /// A window that shows its pages one at a time, with Back, Next, Finish and Cancel. The pages
    /// share WizardSettings.
    /// </summary>
    public class Wizard : Window
    {
        /// <summary>
        /// Shared by every page through WizardPage.WizardSettings; the wizard itself never reads or
        /// writes it.
        /// </summary>
        public readonly Hashtable WizardSettings = new Hashtable();
        /// <summary>
        /// Raised only from the Finish button, after the current page lets it pass; Cancel destroys
        /// the window without raising it.
        /// </summary>
        public event EventHandler Finished;

        private readonly List<WizardPage> pages = new List<WizardPage>();
        private readonly Label titleLabel = new Label();
        private readonly Label descriptionLabel = new Label();
        private readonly VBox pageBox = new VBox();
        private readonly Button backBtn = new Button(Stock.GoBack);
        private readonly Button nextBtn = new Button(Stock.GoForward);
        private readonly Button finishBtn = new Button("_Finish");
        /// <summary>
        /// Index into pages of the page being shown; it stays -1 until the first AddPage.
        /// </summary>
        private int current = -1;

        public Wizard(string title) : base(title)
        {
            var layout = new VBox(false, 5) { BorderWidth = 5 };
            titleLabel.SetAlignment(0, 0.5f);
            descriptionLabel.SetAlignment(0, 0.5f);
            layout.PackStart(titleLabel, false, false, 0);
            layout.PackStart(descriptionLabel, false, false, 0);
            layout.PackStart(pageBox, true, true, 0);
            var buttons = new HButtonBox { Layout = ButtonBoxStyle.End, Spacing = 5 };
            var cancelBtn = new Button(Stock.Cancel);
            buttons.PackStart(backBtn);
            buttons.PackStart(nextBtn);
            buttons.PackStart(finishBtn);
            buttons.PackStart(cancelBtn);
            layout.PackStart(buttons, false, false, 0);
            Add(layout);

            backBtn.Clicked += delegate { Move(-1); };
            nextBtn.Clicked += delegate { Move(1); };
            finishBtn.Clicked += OnFinishClicked;
            cancelBtn.Clicked += delegate { Destroy(); };
        }

        public int CurrentPageIndex { get { return current; } }

        public void AddPage(WizardPage page)
        {
            pages.Add(page);
            // The first page added is shown at once, so it is built and entered before the window
            // is shown; later pages wait until Move reaches them.
            if (current < 0)
                ShowPage(0);
            // Runs on every add because the last index moves: with one page Finish is on, and
            // adding a second turns Next on and Finish off.
            UpdateButtons();
        }

        /// <summary>
        /// Moves one page on or back; the current page's DoBeforeNext or DoBeforeBack can stop it.
        /// </summary>
        public void Move(int step)
        {
            int target = current + step;
            // Bounds are checked before asking the page, so at the first or last page a step past
            // the end calls neither hook.
            if (target < 0 || target >= pages.Count)
                return;
            var args = new CancelEventArgs();
            if (step > 0)
                pages[current].DoBeforeNext(args);
            else
                pages[current].DoBeforeBack(args);
            if (!args.Cancel)
                ShowPage(target);
        }

        private void OnFinishClicked(object sender, EventArgs e)
        {
            var args = new CancelEventArgs();
            // Finish gives the page the same check as Next, so one DoBeforeNext override validates
            // both ways of leaving it.
            pages[current].DoBeforeNext(args);
            if (args.Cancel)
                return;
            if (Finished != null)
                Finished(this, EventArgs.Empty);
            Destroy();
        }

        private void ShowPage(int index)
        {
            // Only the old page's widget leaves pageBox; it stays in pages and keeps its state for
            // when it is shown again.
            if (current >= 0)
                pageBox.Remove(pages[current]);
            current = index;
            WizardPage page = pages[index];
            // Enter runs before the labels are set and the page is packed, and current already
            // points at this page while it runs.
            page.Enter();
            // The step name is escaped before being wrapped in bold markup, so "A & B" becomes
            // "<b>A &amp; B</b>".
            titleLabel.Markup = "<b>" + GLib.Markup.EscapeText(page.StepName) + "</b>";
            descriptionLabel.Text = page.StepDescription;
            pageBox.PackStart(page, true, true, 0);
            page.ShowAll();
            UpdateButtons();
        }

        private void UpdateButtons()
        {
            // With three pages, index 1 enables Back and Next and disables Finish; index 2
            // disables Next and enables Finish.
            backBtn.Sensitive = current > 0;
            nextBtn.Sensitive = current < pages.Count - 1;
            finishBtn.Sensitive = current == pages.Count - 1;
        }
    }

    /// <summary>
    /// One page of a Wizard: InitializeComponent builds it on first show, UpdateComponent runs on
    /// every show.
    /// </summary>
    public abstract class WizardPage : VBox
    {
        protected readonly Wizard wizard;
        public readonly string StepName;
        public readonly string StepDescription;
        /// <summary>
        /// Set after the first InitializeComponent, so every later show only calls UpdateComponent.
        /// </summary>
        private bool initialized;

        protected WizardPage(string name, string stepName, string stepDescription, Wizard wizard)
        {
            Name = name;
            StepName = stepName;
            StepDescription = stepDescription;
            this.wizard = wizard;
        }

        public Hashtable WizardSettings { get { return wizard.WizardSettings; } }

        internal void Enter()
        {
            if (!initialized)
            {
                InitializeComponent();
                initialized = true;
            }
            UpdateComponent();
        }

        public abstract void InitializeComponent();
        public abstract void UpdateComponent();
        public virtual void DoBeforeNext(CancelEventArgs args) { }
        public virtual void DoBeforeBack(CancelEventArgs args) { }
    }
}
