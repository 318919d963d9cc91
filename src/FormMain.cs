/*
 * Runs the main MDI shell window. On load it logs the user in, then builds a navigation rail and a
 * top search bar. Each rail entry opens one of three things: an MDI child that is kept and reused,
 * one shared owned window, or a modal dialog. FormLoadAfterLogin sets the title, the rail
 * visibility by permission and the user chip, then registers and starts services, which
 * FormClosing stops. Section children are cached by name, while the patient chart is held apart
 * and replaced on each request. A half-second timer compacts the rail while any FormTreatment is
 * open, and the full-screen state is toggled by key or rail entry and persisted.
 */
using Dalritor.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Dalritor
{
    public class FormMain : Form
    {
        /// <summary>
        /// Children opened through Open&lt;T&gt; are keyed by the name the caller passes, not by
        /// type, so both agenda form types share the "Agenda" slot. An entry whose form was
        /// disposed is removed and rebuilt on the next open.
        /// </summary>
        private Dictionary<string, Form> formsDictionary = new Dictionary<string, Form>();
        /// <summary>
        /// The one open patient chart. DisplayTreatment closes and replaces it, and the plug-in
        /// "refresh_chart" action touches it only when the patient id matches.
        /// </summary>
        private FormTreatment treatmentForm;
        /// <summary>
        /// Captured after InitializeComponent has created controls on this thread, so other code
        /// can post work back to the UI thread through it.
        /// </summary>
        public SynchronizationContext Context { get; }
        // The agenda uses the Double Agenda when multiple-agenda mode is on.
        private bool IsMultipleAgenda;
        private System.ComponentModel.IContainer components;

        private Dalritor.Theme.Controls.NavRail navRail;
        private Dalritor.Theme.Controls.TopContextBar topBar;
        /// <summary>
        /// Written by SelectSection only, so the settings, help, update and full-screen entries
        /// leave it unchanged.
        /// </summary>
        private string currentSection = "agenda";
        private System.Windows.Forms.MenuStrip mergeSink; // off-layout → MainMenuStrip merge target
        // Keep the icon rail compact while a patient chart (FormTreatment) is open.
        private System.Windows.Forms.Timer railCompactWatch;
        // Lexa module window + zorgvraag verslag window (one shared instance each).
        private Dalritor.Modules.Lexa.LexaForm lexaForm;
        private Dalritor.Modules.Lexa.Verslag.VerslagForm verslagForm;

        public FormMain()
        {
            InitializeComponent();
            DoubleBuffered = true;

            // Remove the sunken client edge of the MDI client.
            foreach (Control c in Controls)
            {
                // The loop stops at the first MdiClient, which exists because InitializeComponent
                // set IsMdiContainer.
                if (c is MdiClient client)
                {
                    // Reading c.Handle makes sure the client window exists, so its extended style
                    // can be read and rewritten with only the client-edge bit cleared.
                    int currentStyle = GetWindowLong(c.Handle, GWL_EXSTYLE);
                    currentStyle &= ~WS_EX_CLIENTEDGE;
                    // A changed frame style is not redrawn until SetWindowPos is called with
                    // FRAMECHANGED, which comes next.
                    SetWindowLong(c.Handle, GWL_EXSTYLE, currentStyle);

                    // Apply the frame change without resizing, moving, reordering or activating
                    // Flags NOSIZE | NOMOVE | NOZORDER | NOACTIVATE | FRAMECHANGED
                    SetWindowPos(client.Handle, IntPtr.Zero, 0, 0, 0, 0, 0x0001 | 0x0002 | 0x0004 | 0x0010 | 0x0020);

                    client.BackColor = Theme.ThemeManager.Paper;
                    break;
                }
            }

            Context = SynchronizationContext.Current;

            // BuildShell adds the rail, the top bar and the menu sink before the theme is applied
            // to the form.
            BuildShell();
            Dalritor.Theme.ThemeManager.Apply(this);
            Padding = new Padding(0);

            // Lets a plug-in refresh the open chart.
            Plugin.RegisterAction("refresh_chart", (args) =>
            {
                // The first argument must be a boxed int patient id. Any other shape, or an id
                // other than the open chart's, is ignored.
                if (args.Length > 0 && args[0] is int id)
                {
                    if (treatmentForm != null && treatmentForm.PatientId == id)
                    {
                        treatmentForm.RefreshChart();
                    }
                }
            });
        }

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern int SetWindowLong(IntPtr hWnd, int nIndex, int dwNewLong);

        [System.Runtime.InteropServices.DllImport("user32.dll", ExactSpelling = true)]
        private static extern int SetWindowPos(IntPtr hWnd, IntPtr hWndInsertAfter, int X, int Y, int cx, int cy, uint uFlags);

        private const int GWL_EXSTYLE = -20;
        private const int WS_EX_CLIENTEDGE = 0x00000200;

        /// <summary>
        /// Starts as Maximized to match the designer's initial WindowState, so the first change to
        /// Normal counts as an un-maximize.
        /// </summary>
        private FormWindowState lastObservedState = FormWindowState.Maximized;

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // If the user un-maximizes the window, re-apply the fit policy.
            if (WindowState == FormWindowState.Normal
                && lastObservedState == FormWindowState.Maximized
                && Visible)
            {
                // Runs only on the Maximized to Normal transition. Plain resizes while Normal
                // don't trigger it, because lastObservedState is updated on every size change.
                Theme.FitPolicy.Apply(this);
            }
            lastObservedState = WindowState;
        }

        /// <summary>
        /// Entries created with Visible = false (financial, management, settings) are shown later
        /// by FormLoadAfterLogin according to permissions. The bottom entries call their handlers
        /// directly and so don't change the selected section.
        /// </summary>
        private void BuildShell()
        {
            navRail = new Theme.Controls.NavRail();
            navRail.SetItems(new[]
            {
                new Theme.Controls.NavRail.NavItem { Key = "agenda", Label = "Agenda", Glyph = "agenda", OnClick = () => SelectSection("agenda", OpenAgenda) },
                new Theme.Controls.NavRail.NavItem { Key = "patients", Label = "Patients", Glyph = "patients", OnClick = () => SelectSection("patients", OpenPatientSearch) },
                new Theme.Controls.NavRail.NavItem { Key = "tasks", Label = "Tasks", Glyph = "tasks", OnClick = () => SelectSection("tasks", OpenTasks) },
                new Theme.Controls.NavRail.NavItem { Key = "lexa", Label = "Lexa", Glyph = "help", OnClick = () => SelectSection("lexa", OpenLexa) },
                new Theme.Controls.NavRail.NavItem { Key = "verslag", Label = "Verslag", Glyph = "tasks", OnClick = () => SelectSection("verslag", OpenVerslag) },
                new Theme.Controls.NavRail.NavItem { Key = "financial", Label = "Financial", Glyph = "financial", Visible = false, OnClick = () => SelectSection("financial", OpenFinancial) },
                new Theme.Controls.NavRail.NavItem { Key = "management", Label = "Management", Glyph = "management", Visible = false, OnClick = () => SelectSection("management", OpenManagement) },
                new Theme.Controls.NavRail.NavItem { Key = "settings", Label = "Settings", Glyph = "settings", Visible = false, BottomAligned = true, OnClick = OpenSettings },
                // Updates: manual update check; failures are ignored.
                new Theme.Controls.NavRail.NavItem { Key = "update", Label = "Updates", Glyph = "help", BottomAligned = true,
                    OnClick = () => { try { UpdateChecker.CheckNow(); } catch { } } },
                new Theme.Controls.NavRail.NavItem { Key = "help", Label = "Help", Glyph = "help", BottomAligned = true, OnClick = OpenHelp },
                new Theme.Controls.NavRail.NavItem { Key = "fullscreen", Label = "Full screen", Glyph = "settings", BottomAligned = true, OnClick = ToggleFullScreen },
            });
            // The chip always raises this, but OpenChangeUser returns at once for users who may
            // not switch.
            navRail.UserChipClicked += (s, e) => OpenChangeUser();

            // Compact rail while a patient chart is open.
            railCompactWatch = new System.Windows.Forms.Timer { Interval = 500 };
            // Each tick scans Application.OpenForms for any FormTreatment, so a chart opened by
            // any path compacts the rail. Closing the last chart expands it again within about 500
            // ms.
            railCompactWatch.Tick += (a, b) =>
            {
                bool chartOpen = false;
                foreach (Form f in Application.OpenForms)
                    if (f is FormTreatment) { chartOpen = true; break; }
                navRail.Compact = chartOpen;
            };
            railCompactWatch.Start();

            topBar = new Theme.Controls.TopContextBar();
            // The top bar's text becomes the initial name in the patient search dialog.
            topBar.SearchActivated += (s, e) => RunGlobalSearch();

            // A hidden, zero-height strip set as MainMenuStrip, so menus of MDI children merge
            // into it without taking layout space.
            mergeSink = new MenuStrip { Visible = false, AutoSize = false, Height = 0, Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden };
            Controls.Add(mergeSink);
            Controls.Add(navRail);
            Controls.Add(topBar);
            MainMenuStrip = mergeSink;

            MinimumSize = new Size(1024, 600); // 1024×600 floor for the app shell
        }

        // -------- section control --------
        private void SelectSection(string key, System.Action open)
        {
            currentSection = key;
            // navRail is null only before BuildShell has run.
            navRail?.SetSelected(key);
            open?.Invoke();
        }

        // ------- global search: patient search is the canonical universal search -------
        private void RunGlobalSearch() => OpenPatientSearch(topBar.SearchText);

        // -------- section commands (invoked by the NavRail click delegates) --------
        private void OpenAgenda()
        {
            // Only the Double Agenda when the clinic preference is on.
            if (IsMultipleAgenda) Open<DoubleAgendaForm>("Agenda");
            else Open<AppointmentBookForm>("Agenda");
        }

        /// <summary>
        /// An empty name opens the search dialog with no prefilled text.
        /// </summary>
        private void OpenPatientSearch() => OpenPatientSearch("");

        private void OpenPatientSearch(string name)
        {
            // Patients opens the search dialog; the picked patient's chart is opened
            // through Program.DisplayTreatment().
            using (DialogPatientSearch d = new DialogPatientSearch(name))
            {
                // Only an OK result opens a chart for the picked PatientId; a cancel does nothing.
                if (d.ShowDialog(this) == DialogResult.OK)
                    Program.DisplayTreatment(d.PatientId);
            }
        }

        private void OpenTasks()
        {
            // Modal: each click builds and disposes a new task list, unlike the cached sections.
            using (Dalritor.Forms.FormTaskList f = new Dalritor.Forms.FormTaskList())
                f.ShowDialog(this);
        }

        private void OpenFinancial() => Open<FinancialForm>("Financial");

        private void OpenManagement() => Open<ManagementForm>("Management");

        private void OpenSettings()
        {
            using (DialogSettings f = new DialogSettings()) f.ShowDialog(this);
        }

        private void OpenHelp()
        {
            using (DialogHelp f = new DialogHelp()) f.ShowDialog();
        }

        // Lexa module window — one shared instance; reuse if already open.
        private void OpenLexa()
        {
            // Closing a modeless owned form disposes it, so the field can point to a dead form. In
            // that case a new window is made; otherwise the live one is brought forward.
            if (lexaForm == null || lexaForm.IsDisposed)
            {
                lexaForm = new Dalritor.Modules.Lexa.LexaForm();
                lexaForm.Show(this);
            }
            else lexaForm.Activate();
        }

        // Verslag zorgvraag window — one shared instance.
        private void OpenVerslag()
        {
            // Same reuse rule as OpenLexa: rebuild only when missing or disposed.
            if (verslagForm == null || verslagForm.IsDisposed)
            {
                verslagForm = new Dalritor.Modules.Lexa.Verslag.VerslagForm();
                verslagForm.Show(this);
            }
            else verslagForm.Activate();
        }

        private void OpenChangeUser()
        {
            // No user, or a user who is neither an administrator nor an admin logged in as a user,
            // gets no dialog. This matches the "(switch)" hint FormLoadAfterLogin adds to the
            // chip.
            if (Program.User == null || (!Program.User.Administrator && !Program.User.IsAdminLoggedAsUser))
                return;
            using (var dlg = new Dalritor.Forms.DialogSelectUser())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Recomputes the title, rail visibility and user chip for the new
                    // Program.User. It also registers plug-in services and calls
                    // ServiceManager.Start again.
                    FormLoadAfterLogin();
                    // Reuses the cached agenda child if it is still alive.
                    OpenAgenda(); // refresh the current surface for the new user
                }
            }
        }

        public void DisplayTreatment(int patientId)
        {
            // Always open a fresh chart for the requested patient: close any open
            // chart and rebuild.
            if (treatmentForm != null && !treatmentForm.IsDisposed)
            {
                // The old chart is closed even when patientId is the same, so the caller always
                // gets a freshly loaded chart.
                treatmentForm.Close();
                treatmentForm = null;
            }

            // MdiParent is set here and set again inside PrepChild.
            treatmentForm = new FormTreatment(patientId) { MdiParent = this };
            PrepChild(treatmentForm);
            treatmentForm.Show();
        }

        private void Open<T>(string name) where T : Form
        {
            // Check if form is already open AND still valid
            if (formsDictionary.TryGetValue(name, out Form f))
            {
                // A live cached form is refreshed, given its chrome again and shown, so it keeps
                // its state. A disposed one is dropped and replaced below.
                if (!f.IsDisposed)
                {
                    f.Refresh();
                    PrepChild(f); // re-apply the child chrome
                    f.Show();
                    return;
                }
                formsDictionary.Remove(name);
            }

            // Parameterless constructor only.
            f = Activator.CreateInstance<T>();
            f.MdiParent = this;
            PrepChild(f);
            f.Show();
            // The entry is added only after Show succeeds, so a throw from construction or Show
            // leaves no entry for this name.
            formsDictionary.Add(name, f);
        }

        // Full-screen MDI child: frameless, no control box, maximized.
        private void PrepChild(Form child)
        {
            // Any exception while applying the chrome is caught here, so the child stays with
            // whatever settings were already applied.
            try
            {
                child.MdiParent = this;
                child.FormBorderStyle = FormBorderStyle.None; // TOTALLY NO EDGE/SUNKEN STYLE
                child.ControlBox = false;                       // NO CLOSE/MIN/MAX
                child.ShowIcon = false;                         // NO CAPTION ICON
                child.MaximizeBox = false;
                child.MinimizeBox = false;
                // Maximized is applied last, after the border and control box are removed.
                child.WindowState = FormWindowState.Maximized;
            }
            catch { }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent. The steps below depend on Program.User being set
        /// by login first.
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            // Show login form if user is not logged in
            if (Program.User == null)
            {
                // Hidden so the empty shell isn't shown behind the login dialog.
                Hide();

                using (var frm = new FormLogin())
                {
                    // Any result other than OK closes the shell and returns before services,
                    // preferences or the agenda are set up.
                    if (frm.ShowDialog(this) != DialogResult.OK)
                    {
                        Close();
                        return;
                    }
                }
            }

            FormLoadAfterLogin();

            // Read the clinic-level "multiple agenda" preference once at form load;
            // the Agenda section then routes to the right agenda form.
            IsMultipleAgenda = Preferences.GetBool("clinic.multiple.agenda", false);

            // show our self
            Show();
            // Startup update check.
            UpdateChecker.CheckOnStartup();
            // The agenda form chosen here depends on IsMultipleAgenda, which is read just above.
            SelectSection("agenda", OpenAgenda); // start on the agenda
        }

        /// <summary>
        /// Dereferences Program.User throughout, so it must only run once a user is logged in.
        /// </summary>
        private void FormLoadAfterLogin()
        {
            // The title is the localized prefix, the user name and the clinic name; the clinic
            // name is empty when the preference is unset.
            Text = Strings.logged_in_as_user + ": " + Program.User.Name + ", " + Preferences.GetString("clinic.name", "");

            // Per-permission module visibility: Financial / Management rail entries
            // show only with the matching module permission.
            bool hasFinancial = Security.HasPermission("modules.financial");
            bool hasManagement = Security.HasPermission("modules.management");
            // Settings is an Administration-only section.
            bool isAdmin = Program.User.Administrator;
            // "Switch user" is offered to an admin account or an admin logged in as a user.
            bool canSwitchUser = Program.User.Administrator || Program.User.IsAdminLoggedAsUser;
            navRail?.SetItemVisible("financial", hasFinancial);
            navRail?.SetItemVisible("management", hasManagement);
            navRail?.SetItemVisible("settings", isAdmin);

            // Null or empty license text shows the trial countdown, for example "Trial — 12 days
            // remaining"; otherwise the license text is shown as is.
            string license = string.IsNullOrEmpty(LicenseManager.LicenseInfoText)
                ? $"Trial — {LicenseManager.TrialDaysRemaining()} days remaining"
                : LicenseManager.LicenseInfoText;
            navRail?.SetUser(Program.User.Name + (canSwitchUser ? "  (switch)" : ""),
                license);

            // Plug-ins extend an empty list through the "get_services" filter. A null result and
            // null entries are skipped before registration.
            var plugins = Plugin.ApplyFilters<List<IService>>("get_services", new List<IService>());
            if (plugins != null)
            {
                foreach (var s in plugins) { if (s != null) ServiceManager.Register(s); }
            }

            // Started only after every plug-in service has been registered.
            ServiceManager.Start();
        }

        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close that an open window cancelled leaves the program running, and its services
            // with it.
            if (!e.Cancel)
                ServiceManager.Stop();
        }

        #region Dispose
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Disposing the timer stops its ticks from touching the rail once the form is torn
                // down.
                railCompactWatch?.Dispose();
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion
        #region Designer

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            SuspendLayout();
            // 
            // FormMain
            // 
            AutoScaleMode = AutoScaleMode.None;
            ClientSize = new Size(1200, 760);
            DoubleBuffered = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            IsMdiContainer = true;
            Margin = new Padding(4, 5, 4, 5);
            Name = "FormMain";
            Text = "VelviRel";
            WindowState = FormWindowState.Maximized;
            FormClosing += FormMain_FormClosing;
            Load += FormMain_Load;
            ResumeLayout(false);
            PerformLayout();
        }

        private bool fullScreen;
        /// <summary>
        /// The border and window state from before full screen, restored when leaving it.
        /// </summary>
        private FormBorderStyle savedBorder;
        private FormWindowState savedState;

        private void ToggleFullScreen() => SetFullScreen(!fullScreen);

        private void SetFullScreen(bool on)
        {
            // Returns early when already in the requested mode, so the saved border and state are
            // never overwritten by full-screen values.
            if (on == fullScreen) return;
            if (on)
            {
                savedBorder = FormBorderStyle;
                savedState = WindowState;
                // An already maximized window is first set to Normal, so the later change to
                // Maximized is a real state change made after the border is removed.
                if (WindowState == FormWindowState.Maximized) WindowState = FormWindowState.Normal;
                FormBorderStyle = FormBorderStyle.None;
                WindowState = FormWindowState.Maximized;
                fullScreen = true;
            }
            else
            {
                FormBorderStyle = savedBorder;
                WindowState = savedState;
                fullScreen = false;
            }
            // Saved on every change; OnShown reads it back at the next start.
            FullScreen.Persist(fullScreen);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.F11) { ToggleFullScreen(); return true; }
            // Escape is taken only in full screen; otherwise it reaches the base handler and the
            // active child.
            if (keyData == Keys.Escape && fullScreen) { SetFullScreen(false); return true; }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Restores a persisted full-screen choice once the window is first shown. The
            // fullScreen check avoids toggling a second time.
            if (!fullScreen && FullScreen.IsPersisted()) SetFullScreen(true);
        }
        #endregion
    }
}
