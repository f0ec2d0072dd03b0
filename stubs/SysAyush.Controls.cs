// Stand-in for SysAyush.Controls (a wizard control library), which no package registry here serves.
// A plain stand-in written from the project's callers: WizardControl shows one WizardPage at a time under a header
// (Title, then the page's Caption and Description) with Help, Back, Next, Finish and Cancel buttons below.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SysAyush.Controls
{
    public class WizardPage : Panel
    {
        string caption, description;
        bool isFinishPage, nextEnabled = true;
        internal WizardControl Wizard;

        void Changed() => Wizard?.UpdateState();
        public string Caption { get => caption; set { caption = value; Changed(); } }
        public string Description { get => description; set { description = value; Changed(); } }
        public bool IsFinishPage { get => isFinishPage; set { isFinishPage = value; Changed(); } }
        public bool NextEnabled { get => nextEnabled; set { nextEnabled = value; Changed(); } }
    }

    public class WizardPageCollection : Collection<WizardPage>
    {
        readonly WizardControl owner;
        internal WizardPageCollection(WizardControl owner) { this.owner = owner; }
        public void AddRange(WizardPage[] pages) { foreach (WizardPage p in pages) Add(p); }
        protected override void InsertItem(int index, WizardPage page)
        {
            base.InsertItem(index, page);
            owner.Attach(page);
        }
    }

    public class WizardControl : UserControl
    {
        readonly Panel header = new Panel { Dock = DockStyle.Top, Height = 64, BackColor = SystemColors.Window };
        readonly Panel body = new Panel { Dock = DockStyle.Fill };
        readonly FlowLayoutPanel footer = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft, Padding = new Padding(4), WrapContents = false };
        readonly Button back, next, finish;
        string title;
        Image headerImage;
        int selectedIndex = -1;

        public WizardControl()
        {
            Pages = new WizardPageCollection(this);
            Button("Cancel", (s, e) => CancelButtonClick?.Invoke(this, e));
            finish = Button("Finish", (s, e) => FinishButtonClick?.Invoke(this, new CancelEventArgs()));
            next = Button("Next >", (s, e) => SelectedIndex++);
            back = Button("< Back", (s, e) => SelectedIndex--);
            Button("Help", (s, e) => HelpButtonClick?.Invoke(this, e));
            header.Paint += PaintHeader;
            Controls.AddRange(new Control[] { body, footer, header });
        }

        public event EventHandler CancelButtonClick, HelpButtonClick;
        public event CancelEventHandler FinishButtonClick;
        public WizardPageCollection Pages { get; }
        public string Title { get => title; set { title = value; header.Invalidate(); } }
        public Image HeaderImage { get => headerImage; set { headerImage = value; header.Invalidate(); } }
        public WizardPage SelectedPage { get => selectedIndex >= 0 && selectedIndex < Pages.Count ? Pages[selectedIndex] : null; }

        public int SelectedIndex
        {
            get => selectedIndex;
            set
            {
                selectedIndex = Pages.Count == 0 ? value : Math.Max(0, Math.Min(Pages.Count - 1, value));
                UpdateState();
            }
        }

        Button Button(string text, EventHandler click)
        {
            var b = new Button { Text = text, Width = 75 };
            b.Click += click;
            footer.Controls.Add(b);
            return b;
        }

        internal void Attach(WizardPage page)
        {
            page.Wizard = this;
            page.Dock = DockStyle.Fill;
            body.Controls.Add(page);
            if (selectedIndex < 0) selectedIndex = 0;
            UpdateState();
        }

        internal void UpdateState()
        {
            WizardPage page = SelectedPage;
            foreach (WizardPage p in Pages) p.Visible = p == page;
            back.Enabled = selectedIndex > 0;
            next.Enabled = page != null && selectedIndex < Pages.Count - 1 && page.NextEnabled;
            finish.Enabled = page != null && (selectedIndex == Pages.Count - 1 || page.IsFinishPage);
            header.Invalidate();
        }

        void PaintHeader(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            if (headerImage != null)
            {
                int h = header.Height - 8, w = headerImage.Width * h / Math.Max(1, headerImage.Height);
                g.DrawImage(headerImage, header.Width - w - 4, 4, w, h);
            }
            using (var bold = new Font(Font.FontFamily, 12f, FontStyle.Bold)) g.DrawString(title ?? "", bold, SystemBrushes.WindowText, 8, 8);
            WizardPage page = SelectedPage;
            if (page != null)
                g.DrawString(string.Join(" - ", new[] { page.Caption, page.Description }.Where(t => !string.IsNullOrEmpty(t))), Font, SystemBrushes.GrayText, 12, 38);
            g.DrawLine(SystemPens.ControlDark, 0, header.Height - 1, header.Width, header.Height - 1);
        }
    }
}
