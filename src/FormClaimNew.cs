/*
 * Lists billable patient procedures from MySQL in a grid, lets the user tick rows and choose
 * whether open treatments are shown, and passes the ticked, visible rows, grouped per patient, to
 * a claim processor plugin that builds the claims. Load runs Search on a worker thread, then asks
 * for a processor through FormClaimTarget, and closes with Cancel if none is picked. The table,
 * the binding source filter and the processor are shared state: the filter decides both the shown
 * total and which rows PrepareClaims reads. On accept, the builder is driven Begin, Add per
 * patient, Build, and the claim ids it reports become Claims.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using Dalritor.Data;
using Dalritor.Plugins.Claims;
using Dalritor.Windows;

namespace Dalritor
{
    /// <summary>
    /// Modal dialog; a caller reads Claims after it returns OK.
    /// </summary>
    public class FormClaimNew : FormBase
    {
        /// <summary>
        /// Stays null until Search has finished loading, so handlers that use it first check for
        /// null; each Search builds a new table.
        /// </summary>
        private DataTable proceduresTable;
        /// <summary>
        /// Stays null until a FormClaimTarget dialog returns a processor; accept is only enabled
        /// after one is set.
        /// </summary>
        private IClaimProcessor claimProcessor;
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.DataGridView proceduresDataGridView;
        private System.Windows.Forms.Button acceptButton;
        private System.Windows.Forms.Button cancelButton;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Label instructionLabel;
        private System.Windows.Forms.Label totalLabel;
        private System.Windows.Forms.BindingSource proceduresBindingSource;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox unfinishedCheckBox;
        private System.Windows.Forms.LinkLabel claimProcessorChangeLinkLabel;
        private System.Windows.Forms.LinkLabel claimProcessorSettingsLinkLabel;
        private System.Windows.Forms.PictureBox claimProcessorImagePictureBox;
        private System.Windows.Forms.Label claimProcessorNameLabel;
        private System.Windows.Forms.Label claimProcessorLabel;
        private System.Windows.Forms.ToolTip claimProcessorToolTip;
        private System.Windows.Forms.DataGridViewCheckBoxColumn checkedCheckBoxColumn;
        private System.Windows.Forms.DataGridViewLinkColumn idLinkColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn patientTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn dateTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn codeTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn descriptionTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn amountTextBoxColumn;
        /// <summary>
        /// Patient objects by patient id, emptied at the start of each PrepareClaims so that each
        /// run starts with new patients.
        /// </summary>
        private Dictionary<int, ClaimPatient> claimPatients = new Dictionary<int, ClaimPatient>();

        public FormClaimNew()
        {
            InitializeComponent();
            // InitializeComponent sets a fixed dialog with no maximize box, so these lines must
            // come after it to take effect.
            this.FormBorderStyle = FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimumSize = new Size(900, 540);
            // Once sizable, the controls below the grid follow the bottom edge and the processor
            // controls follow the right edge with their backdrop, painted anew on each resize.
            this.ResizeRedraw = true;
            // The designer anchors these controls to the top, which would leave them behind when
            // the grid grows downward.
            unfinishedCheckBox.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label1.Anchor = totalLabel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            claimProcessorLabel.Anchor = claimProcessorNameLabel.Anchor = claimProcessorImagePictureBox.Anchor = claimProcessorSettingsLinkLabel.Anchor = claimProcessorChangeLinkLabel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        }


        private async System.Threading.Tasks.Task Search()
        {
            // Column types fix how values read from the reader are stored; the other handlers cast
            // "checked" to bool, "id" and "patient_id" to int, and use "status" in the filter.
            proceduresTable = new DataTable();
            proceduresTable.Columns.Add("id", typeof(int));
            proceduresTable.Columns.Add("checked", typeof(bool));
            proceduresTable.Columns.Add("patient_id", typeof(int));
            proceduresTable.Columns.Add("patient_name", typeof(string));
            proceduresTable.Columns.Add("date", typeof(DateTime));
            proceduresTable.Columns.Add("code", typeof(string));
            proceduresTable.Columns.Add("description", typeof(string));
            proceduresTable.Columns.Add("amount", typeof(decimal));
            proceduresTable.Columns.Add("status", typeof(int));
            // Paired with EndLoadData below; notifications and constraint checks stay suspended
            // while rows are loaded.
            proceduresTable.BeginLoadData();
            // The query and the fill run off the UI thread; the table is not yet bound, so no
            // control sees the rows until the binding below.
            await System.Threading.Tasks.Task.Run(() =>
            {
                using (var connection = Database.Connection)
                using (var command = connection.CreateCommand())
                {
                    // Takes status 1 rows, plus status 0 rows not tied to a treatment plan, and
                    // leaves out history, free and refused rows; every row starts ticked through
                    // the constant "checked" column.
                    command.CommandText = "SELECT pp.`id`, 1 AS `checked`, pp.`patient_id`, p.`display_name` AS `patient_name`, pp.`date_performed` AS `date`, pr.`code`, pp.`description`, pp.`total_price` AS `amount`, pp.`status` FROM `patient_procedures` pp JOIN `patients` p ON p.`id` = pp.`patient_id` JOIN `procedures` pr ON pr.`id` = pp.`procedure_id` WHERE (pp.`status` = 1 OR (pp.`status` = 0 AND `patient_treatment_plan_id` IS NULL)) AND `history` = 0 AND `free` = 0 AND `declaration_refused` = 0";
                    using (var reader = command.ExecuteReader())
                        proceduresTable.Load(reader);
                }
            });
            // The dialog may have been closed while the query ran; returning here avoids touching
            // disposed controls.
            if (IsDisposed || Disposing)
                return;
            proceduresTable.EndLoadData();
            proceduresBindingSource.DataSource = proceduresTable;
            // Mono's grid binds its columns only when its own DataSource is set, not when the
            // binding source gets a list, so it is set again here.
            proceduresDataGridView.DataSource = null;
            proceduresDataGridView.DataSource = proceduresBindingSource;
            // Applies the filter that matches the check box and computes the total, now that the
            // table exists.
            unfinishedCheckBox_CheckedChanged(this, EventArgs.Empty);
        }

        private ClaimPatient MakeClaimPatient(int patientId)
        {
            return new ClaimPatient()
            {
                Id = patientId,
            };
        }

        /// <summary>
        /// Empty until accept succeeds; then it holds the ids reported by the builder.
        /// </summary>
        public List<int> Claims { get; private set; } = new List<int>();

        private ClaimPatientProcedure MakeClaimPatientProcedure(int patientProcedureId)
        {
            // Runs one query per procedure on the calling (UI) thread; returns null when the row
            // is gone or has no performed date, so such procedures are left out of the claim.
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `user_id`, `patient_id`, `date_performed`, `quantity`, `total_price` AS `price_total` FROM `patient_procedures` WHERE `id` = ?patientProcedureId";
                command.Parameters.Add("?patientProcedureId", MySqlDbType.Int32).Value = patientProcedureId;
                using (var reader = command.ExecuteReader())
                    if (reader.Read())
                        if (reader["date_performed"] == DBNull.Value)
                            return null;
                        else
                            return new ClaimPatientProcedure()
                            {
                                Id = patientProcedureId,
                                UserId = (int)reader["user_id"],
                                Date = (DateTime)reader["date_performed"],
                                PatientId = (int)reader["patient_id"],
                                Quantity = (int)reader["quantity"],
                                Amount = (decimal)reader["price_total"],
                            };
            }
            return null;
        }

        /// <summary>
        /// Takes the ticked rows that the status filter shows, so open treatments hidden from view
        /// are not claimed. Groups procedures per patient; the same ClaimPatient instance is reused
        /// as the key.
        /// </summary>
        private Dictionary<ClaimPatient, List<ClaimPatientProcedure>> PrepareClaims()
        {
            Dictionary<ClaimPatient, List<ClaimPatientProcedure>> data = new Dictionary<ClaimPatient, List<ClaimPatientProcedure>>();
            claimPatients.Clear();
            // With no filter set, Select gets null and returns all rows; otherwise only "status =
            // 1" rows, as in the grid.
            foreach (DataRow claimRow in proceduresTable.Select(proceduresBindingSource.Filter))
            {
                if ((bool)claimRow["checked"])
                {
                    int patientId = (int)claimRow["patient_id"];
                    if (!claimPatients.TryGetValue(patientId, out var claimPatient))
                    {
                        claimPatient = MakeClaimPatient(patientId);
                        claimPatients.Add(patientId, claimPatient);
                    }
                    int claimPatientProcedureId = (int)claimRow["id"];
                    // A patient is still registered in claimPatients when this check fails, but
                    // receives no procedure list in the result.
                    if (claimPatientProcedureId > 0)
                    {
                        if (!data.TryGetValue(claimPatient, out var procedures))
                        {
                            procedures = new List<ClaimPatientProcedure>();
                            data.Add(claimPatient, procedures);
                        }
                        // A null result is skipped, so a patient can be passed to the builder with
                        // an empty list.
                        var procedure = MakeClaimPatientProcedure(claimPatientProcedureId);
                        if (procedure != null)
                        {
                            procedures.Add(procedure);
                        }
                    }
                }
            }
            return data;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // Backdrop for the processor controls: 300 by 60 pixels, ending 14 pixels from the
            // right edge; at a client width of 1084 it spans x 770 to 1070, behind the image at x
            // 778.
            using (var path = Renderer.GetRoundedRectangle(new Rectangle(ClientSize.Width - 314, 10, 300, 60)))
            {
                e.Graphics.FillPath(Brushes.White, path);
                e.Graphics.DrawPath(SystemPens.ControlDark, path);
            }
        }

        /// <summary>
        /// Refreshes the name, image and tooltip; the processor itself is stored by the caller.
        /// </summary>
        private void SetClaimProcessor(IClaimProcessor claimProcessor)
        {
            claimProcessorNameLabel.Text = claimProcessor.Name;
            claimProcessorImagePictureBox.Image = claimProcessor.Image;
            claimProcessorToolTip.SetToolTip(claimProcessorNameLabel, claimProcessor.Description);
        }

        private async void FormClaimNew_Load(object sender, EventArgs e)
        {
            try
            {
                await Search();
                if (IsDisposed || Disposing)
                    return;
                // With no plugins there is nothing to claim with, so the form stays open with
                // accept disabled.
                if (ClaimProcessors.List.Count == 0)
                {
                    infoLabel.Text = Strings.claims_no_plugins_available;
                    claimProcessorNameLabel.Text = "-";
                    acceptButton.Enabled = false;
                    return;
                }
                using (var dialog = new FormClaimTarget())
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                        claimProcessor = dialog.SelectedProcessor;
                // Setting DialogResult during Load closes the modal form, so cancelling the target
                // choice cancels the whole dialog.
                if (claimProcessor == null)
                {
                    DialogResult = DialogResult.Cancel;
                    return;
                }
                SetClaimProcessor(claimProcessor);
                // Counts all loaded rows, not only the filtered ones.
                acceptButton.Enabled = (proceduresTable != null && proceduresTable.Rows.Count > 0);
            }
            catch (Exception ex)
            {
                // Exceptions raised because the form closed during the await are dropped; others
                // go to ExceptionShield.
                if (IsDisposed || Disposing || ex is ObjectDisposedException)
                    return;
                ExceptionShield.Handle(ex, "claims-new-load");
            }
        }

        private void acceptButton_Click(object sender, EventArgs e)
        {
            // When the gate refuses, nothing is built and the dialog stays open.
            if (!Dalritor.Theme.Controls.PluginGate.Ensure(this, "mz301", "MZ301 declaraties")) return;
            var claims = PrepareClaims();
            IClaimBuilder builder = claimProcessor.CreateClaimBuilder();
            builder.Begin();
            foreach (var claim in claims)
            {
                builder.Add(claim.Key, claim.Value.ToArray());
            }
            // Build must follow all Add calls; Claims is read only after it and copied into a new
            // list.
            builder.Build();
            Claims = new List<int>(builder.Claims);
            // Closing with OK tells the caller that Claims is filled.
            DialogResult = DialogResult.OK;
        }

        private void unfinishedCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            if (unfinishedCheckBox.Checked)
            {
                proceduresBindingSource.RemoveFilter();
            }
            else
            {
                // Unchecked shows only status 1 rows, which matches the designer's initial filter.
                proceduresBindingSource.Filter = "status = 1";
            }
            if (proceduresTable == null)
                return;
            // Sums every row the filter lets through, ticked or not; with amounts 10.00 and 5.50
            // the label shows 15.50 in the current currency format, and with no matching rows
            // Compute gives DBNull, shown as zero.
            object sumObject = proceduresTable.Compute("SUM(amount)", proceduresBindingSource.Filter);
            decimal total = (sumObject != DBNull.Value) ? Convert.ToDecimal(sumObject) : decimal.Zero;
            totalLabel.Text = total.ToString("C");
        }

        private void proceduresDataGridView_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex != -1)
            {
                if (e.ColumnIndex == dateTextBoxColumn.Index)
                {
                    // A procedure without a performed date shows a grey "unknown" text instead of
                    // an empty cell.
                    if (proceduresDataGridView.Rows[e.RowIndex].DataBoundItem is DataRowView dataRowView && dataRowView["date"] == DBNull.Value)
                    {
                        e.CellStyle.ForeColor = SystemColors.ControlDark;
                        e.Value = Strings.unknown;
                    }
                }
            }
        }

        private void proceduresDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // The check box column has no DataPropertyName, so its look comes from painting the
            // table's "checked" value.
            if (e.RowIndex != -1 && proceduresDataGridView.Rows[e.RowIndex].DataBoundItem is DataRowView dataRowView)
            {
                if (e.ColumnIndex == checkedCheckBoxColumn.Index)
                {
                    bool check = (bool)dataRowView["checked"];
                    e.PaintBackground(e.ClipBounds, true);
                    // Draws the 16 by 16 image centred in the cell; setting Handled stops the
                    // default check box from painting over it.
                    e.Graphics.DrawImage(check ? Properties.Resources.check_box : Properties.Resources.check_box_uncheck, new Point(e.CellBounds.X + e.CellBounds.Width / 2 - 8, e.CellBounds.Y + e.CellBounds.Height / 2 - 8));
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Shows the saved date, description and amount of the row's procedure, and the total
        /// that follows.
        /// </summary>
        private void UpdateRow(int rowIndex, DataRowView dataRowView)
        {
            using (var connection = Database.Connection)
            using (var command = connection.CreateCommand())
            {
                command.CommandText = "SELECT `date_performed`, `description`, `total_price` FROM `patient_procedures` WHERE `id` = ?patientProcedureId";
                command.Parameters.Add("?patientProcedureId", MySqlDbType.Int32).Value = (int)dataRowView["id"];
                using (var reader = command.ExecuteReader())
                {
                    // If the procedure no longer exists, the row keeps its old values and the
                    // total is left as it was.
                    if (!reader.Read())
                        return;
                    dataRowView["date"] = reader["date_performed"];
                    dataRowView["description"] = reader["description"];
                    dataRowView["amount"] = reader["total_price"];
                }
            }
            // Commits the edited values to the table before the total is computed again.
            dataRowView.EndEdit();
            unfinishedCheckBox_CheckedChanged(this, EventArgs.Empty);
        }

        private void proceduresDataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex == -1 || !(proceduresDataGridView.Rows[e.RowIndex].DataBoundItem is DataRowView dataRowView))
                return;

            if (e.ColumnIndex == checkedCheckBoxColumn.Index)
            {
                // The toggle is written to the table, which PrepareClaims reads; the cell is
                // invalidated because no bound value change repaints it.
                dataRowView["checked"] = !((bool)dataRowView["checked"]);
                proceduresDataGridView.InvalidateCell(e.ColumnIndex, e.RowIndex);
                return;
            }

            // Only the id link column opens the procedure; other columns ignore clicks.
            if (e.ColumnIndex != idLinkColumn.Index)
                return;
            int patientProcedureId = (int)dataRowView["id"];
            using (var dialog = new DialogPatientProcedure())
            {
                dialog.PatientProcedureId = patientProcedureId;
                // After the user saves the procedure, the row is reloaded from the database so the
                // grid and total match it.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    UpdateRow(e.RowIndex, dataRowView);
            }
        }

        private void claimProcessorChangeLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            using (var dialog = new FormClaimTarget())
                if (dialog.ShowDialog(this) == DialogResult.OK && dialog.SelectedProcessor != null)
                {
                    claimProcessor = dialog.SelectedProcessor;
                    SetClaimProcessor(claimProcessor);
                }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Holds the binding source and the tooltip created with this container.
                components?.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; the constructor changes the border style, maximize box and several
        /// anchors after this runs, and the accept button starts disabled until Load enables it.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormClaimNew));
            this.proceduresDataGridView = new System.Windows.Forms.DataGridView();
            this.checkedCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.idLinkColumn = new System.Windows.Forms.DataGridViewLinkColumn();
            this.patientTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dateTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.codeTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.descriptionTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amountTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.proceduresBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.acceptButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.infoLabel = new System.Windows.Forms.Label();
            this.instructionLabel = new System.Windows.Forms.Label();
            this.totalLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.unfinishedCheckBox = new System.Windows.Forms.CheckBox();
            this.claimProcessorChangeLinkLabel = new System.Windows.Forms.LinkLabel();
            this.claimProcessorSettingsLinkLabel = new System.Windows.Forms.LinkLabel();
            this.claimProcessorImagePictureBox = new System.Windows.Forms.PictureBox();
            this.claimProcessorNameLabel = new System.Windows.Forms.Label();
            this.claimProcessorLabel = new System.Windows.Forms.Label();
            this.claimProcessorToolTip = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.proceduresDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.proceduresBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimProcessorImagePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // proceduresDataGridView
            // 
            this.proceduresDataGridView.AllowUserToAddRows = false;
            this.proceduresDataGridView.AllowUserToDeleteRows = false;
            this.proceduresDataGridView.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.proceduresDataGridView.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.proceduresDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.proceduresDataGridView.AutoGenerateColumns = false;
            this.proceduresDataGridView.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.proceduresDataGridView.ColumnHeadersHeight = 30;
            this.proceduresDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.proceduresDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.checkedCheckBoxColumn,
            this.idLinkColumn,
            this.patientTextBoxColumn,
            this.dateTextBoxColumn,
            this.codeTextBoxColumn,
            this.descriptionTextBoxColumn,
            this.amountTextBoxColumn});
            this.proceduresDataGridView.DataSource = this.proceduresBindingSource;
            this.proceduresDataGridView.EnableHeadersVisualStyles = false;
            this.proceduresDataGridView.Location = new System.Drawing.Point(13, 67);
            this.proceduresDataGridView.Name = "proceduresDataGridView";
            this.proceduresDataGridView.RowHeadersVisible = false;
            this.proceduresDataGridView.RowTemplate.Height = 24;
            this.proceduresDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.proceduresDataGridView.Size = new System.Drawing.Size(1058, 497);
            this.proceduresDataGridView.TabIndex = 0;
            this.proceduresDataGridView.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.proceduresDataGridView_CellContentClick);
            this.proceduresDataGridView.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.proceduresDataGridView_CellFormatting);
            this.proceduresDataGridView.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.proceduresDataGridView_CellPainting);
            // 
            // checkedCheckBoxColumn
            // 
            this.checkedCheckBoxColumn.HeaderText = "";
            this.checkedCheckBoxColumn.Name = "checkedCheckBoxColumn";
            this.checkedCheckBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.checkedCheckBoxColumn.Width = 30;
            // 
            // idLinkColumn
            // 
            this.idLinkColumn.DataPropertyName = "id";
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.Format = "D8";
            this.idLinkColumn.DefaultCellStyle = dataGridViewCellStyle2;
            this.idLinkColumn.HeaderText = "ID";
            this.idLinkColumn.Name = "idLinkColumn";
            this.idLinkColumn.ReadOnly = true;
            this.idLinkColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.idLinkColumn.VisitedLinkColor = System.Drawing.Color.Blue;
            // 
            // patientTextBoxColumn
            // 
            this.patientTextBoxColumn.DataPropertyName = "patient_name";
            this.patientTextBoxColumn.HeaderText = "Patient";
            this.patientTextBoxColumn.Name = "patientTextBoxColumn";
            this.patientTextBoxColumn.ReadOnly = true;
            this.patientTextBoxColumn.Width = 200;
            // 
            // dateTextBoxColumn
            // 
            this.dateTextBoxColumn.DataPropertyName = "date";
            this.dateTextBoxColumn.HeaderText = "Datum";
            this.dateTextBoxColumn.Name = "dateTextBoxColumn";
            this.dateTextBoxColumn.ReadOnly = true;
            // 
            // codeTextBoxColumn
            // 
            this.codeTextBoxColumn.DataPropertyName = "code";
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Consolas", 9F, System.Drawing.FontStyle.Bold);
            this.codeTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle3;
            this.codeTextBoxColumn.HeaderText = "Code";
            this.codeTextBoxColumn.Name = "codeTextBoxColumn";
            this.codeTextBoxColumn.ReadOnly = true;
            this.codeTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.codeTextBoxColumn.Width = 40;
            // 
            // descriptionTextBoxColumn
            // 
            this.descriptionTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.descriptionTextBoxColumn.DataPropertyName = "description";
            this.descriptionTextBoxColumn.HeaderText = "Omschrijving";
            this.descriptionTextBoxColumn.Name = "descriptionTextBoxColumn";
            this.descriptionTextBoxColumn.ReadOnly = true;
            // 
            // amountTextBoxColumn
            // 
            this.amountTextBoxColumn.DataPropertyName = "amount";
            dataGridViewCellStyle4.Format = "C";
            this.amountTextBoxColumn.DefaultCellStyle = dataGridViewCellStyle4;
            this.amountTextBoxColumn.HeaderText = "Bedrag";
            this.amountTextBoxColumn.Name = "amountTextBoxColumn";
            this.amountTextBoxColumn.ReadOnly = true;
            // 
            // proceduresBindingSource
            // 
            this.proceduresBindingSource.Filter = "status = 1";
            // 
            // acceptButton
            // 
            this.acceptButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.acceptButton.Enabled = false;
            this.acceptButton.Location = new System.Drawing.Point(429, 618);
            this.acceptButton.Name = "acceptButton";
            this.acceptButton.Size = new System.Drawing.Size(110, 30);
            this.acceptButton.TabIndex = 1;
            this.acceptButton.Text = "&Maken";
            this.acceptButton.Click += new System.EventHandler(this.acceptButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(545, 618);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(110, 30);
            this.cancelButton.TabIndex = 2;
            this.cancelButton.Text = "&Cancel";
            // 
            // infoLabel
            // 
            this.infoLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.Location = new System.Drawing.Point(51, 18);
            this.infoLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(392, 15);
            this.infoLabel.TabIndex = 3;
            this.infoLabel.Text = "Below is an overview of all billable treatments.";
            // 
            // instructionLabel
            // 
            this.instructionLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.instructionLabel.AutoSize = true;
            this.instructionLabel.Location = new System.Drawing.Point(51, 41);
            this.instructionLabel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.instructionLabel.Name = "instructionLabel";
            this.instructionLabel.Size = new System.Drawing.Size(387, 15);
            this.instructionLabel.TabIndex = 4;
            this.instructionLabel.Text = "Select the treatments you want to claim and click [Create]";
            // 
            // totalLabel
            // 
            this.totalLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.totalLabel.AutoSize = true;
            this.totalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            this.totalLabel.ForeColor = System.Drawing.Color.Green;
            this.totalLabel.Location = new System.Drawing.Point(870, 610);
            this.totalLabel.Name = "totalLabel";
            this.totalLabel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.totalLabel.Size = new System.Drawing.Size(44, 25);
            this.totalLabel.TabIndex = 5;
            this.totalLabel.Text = "0,00";
            this.totalLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(871, 587);
            this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(113, 15);
            this.label1.TabIndex = 6;
            this.label1.Text = "Totaal te declarerern";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(13, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(32, 32);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // unfinishedCheckBox
            // 
            this.unfinishedCheckBox.AutoSize = true;
            this.unfinishedCheckBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.unfinishedCheckBox.Location = new System.Drawing.Point(13, 570);
            this.unfinishedCheckBox.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.unfinishedCheckBox.Name = "unfinishedCheckBox";
            this.unfinishedCheckBox.Size = new System.Drawing.Size(223, 19);
            this.unfinishedCheckBox.TabIndex = 8;
            this.unfinishedCheckBox.Text = "Include open treatments";
            this.unfinishedCheckBox.UseVisualStyleBackColor = true;
            this.unfinishedCheckBox.CheckedChanged += new System.EventHandler(this.unfinishedCheckBox_CheckedChanged);
            // 
            // claimProcessorChangeLinkLabel
            // 
            this.claimProcessorChangeLinkLabel.AutoSize = true;
            this.claimProcessorChangeLinkLabel.BackColor = System.Drawing.Color.White;
            this.claimProcessorChangeLinkLabel.Location = new System.Drawing.Point(1010, 43);
            this.claimProcessorChangeLinkLabel.Name = "claimProcessorChangeLinkLabel";
            this.claimProcessorChangeLinkLabel.Size = new System.Drawing.Size(58, 15);
            this.claimProcessorChangeLinkLabel.TabIndex = 9;
            this.claimProcessorChangeLinkLabel.TabStop = true;
            this.claimProcessorChangeLinkLabel.Text = "[change]";
            this.claimProcessorChangeLinkLabel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.claimProcessorChangeLinkLabel_LinkClicked);
            // 
            // claimProcessorSettingsLinkLabel
            // 
            this.claimProcessorSettingsLinkLabel.AutoSize = true;
            this.claimProcessorSettingsLinkLabel.BackColor = System.Drawing.Color.White;
            this.claimProcessorSettingsLinkLabel.Location = new System.Drawing.Point(939, 43);
            this.claimProcessorSettingsLinkLabel.Name = "claimProcessorSettingsLinkLabel";
            this.claimProcessorSettingsLinkLabel.Size = new System.Drawing.Size(76, 15);
            this.claimProcessorSettingsLinkLabel.TabIndex = 10;
            this.claimProcessorSettingsLinkLabel.TabStop = true;
            this.claimProcessorSettingsLinkLabel.Text = "[settings]";
            this.claimProcessorSettingsLinkLabel.Visible = false;
            // 
            // claimProcessorImagePictureBox
            // 
            this.claimProcessorImagePictureBox.BackColor = System.Drawing.Color.White;
            this.claimProcessorImagePictureBox.Location = new System.Drawing.Point(778, 23);
            this.claimProcessorImagePictureBox.Name = "claimProcessorImagePictureBox";
            this.claimProcessorImagePictureBox.Size = new System.Drawing.Size(32, 32);
            this.claimProcessorImagePictureBox.TabIndex = 11;
            this.claimProcessorImagePictureBox.TabStop = false;
            // 
            // claimProcessorNameLabel
            // 
            this.claimProcessorNameLabel.AutoSize = true;
            this.claimProcessorNameLabel.BackColor = System.Drawing.Color.White;
            this.claimProcessorNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            this.claimProcessorNameLabel.Location = new System.Drawing.Point(818, 43);
            this.claimProcessorNameLabel.Name = "claimProcessorNameLabel";
            this.claimProcessorNameLabel.Size = new System.Drawing.Size(77, 13);
            this.claimProcessorNameLabel.TabIndex = 12;
            this.claimProcessorNameLabel.Text = "<onbekend>";
            // 
            // claimProcessorLabel
            // 
            this.claimProcessorLabel.AutoSize = true;
            this.claimProcessorLabel.BackColor = System.Drawing.Color.White;
            this.claimProcessorLabel.Location = new System.Drawing.Point(818, 23);
            this.claimProcessorLabel.Name = "claimProcessorLabel";
            this.claimProcessorLabel.Size = new System.Drawing.Size(156, 15);
            this.claimProcessorLabel.TabIndex = 13;
            this.claimProcessorLabel.Text = "Declaratie(s) verwerken via...";
            // 
            // FormClaimNew
            // 
            this.AcceptButton = this.acceptButton;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(1084, 661);
            this.Controls.Add(this.claimProcessorLabel);
            this.Controls.Add(this.claimProcessorNameLabel);
            this.Controls.Add(this.claimProcessorImagePictureBox);
            this.Controls.Add(this.claimProcessorSettingsLinkLabel);
            this.Controls.Add(this.claimProcessorChangeLinkLabel);
            this.Controls.Add(this.unfinishedCheckBox);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.totalLabel);
            this.Controls.Add(this.instructionLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.acceptButton);
            this.Controls.Add(this.proceduresDataGridView);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormClaimNew";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New claim(s)";
            this.Load += new System.EventHandler(this.FormClaimNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.proceduresDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.proceduresBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.claimProcessorImagePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
