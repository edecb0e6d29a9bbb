using System;
using System.Windows.Forms;
using System.Drawing;

namespace SecondKey
{
    partial class FrmMyShortForms
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private TextBox textBoxFindSuggestionAs;
        private DataGridView dataGridViewShortFormsList;
        private Label labelGetMoreSuggestions;
        private Label labelCloseFormSuggestion;
        private Label labelStatusMessage;
        private TextBox textBoxAsSuggestion;
        private Label labelNewSuggestion;
        private ToolTip tooltipMyShortFormsForm;
        private Label label1;
        private Label labelDatabase;
        private DataGridViewTextBoxColumn ShortFormId;
        private DataGridViewTextBoxColumn SuggestionId;
        private Label lblFKHelp;
        private Label label2;
        private Label lblFKHelpTitle;
        private Panel panel1;
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.components = new System.ComponentModel.Container();
            this.textBoxFindSuggestionAs = new System.Windows.Forms.TextBox();
            this.dataGridViewShortFormsList = new System.Windows.Forms.DataGridView();
            this.ShortFormId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SuggestionId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelGetMoreSuggestions = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelStatusMessage = new System.Windows.Forms.Label();
            this.textBoxAsSuggestion = new System.Windows.Forms.TextBox();
            this.labelNewSuggestion = new System.Windows.Forms.Label();
            this.tooltipMyShortFormsForm = new System.Windows.Forms.ToolTip(this.components);
            this.labelCloseFormSuggestion = new System.Windows.Forms.Label();
            this.labelDatabase = new System.Windows.Forms.Label();
            this.lblFKHelp = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblFKHelpTitle = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewShortFormsList)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // textBoxFindSuggestionAs
            // 
            this.textBoxFindSuggestionAs.BackColor = System.Drawing.Color.Black;
            this.textBoxFindSuggestionAs.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxFindSuggestionAs.ForeColor = System.Drawing.Color.White;
            this.textBoxFindSuggestionAs.Location = new System.Drawing.Point(43, 93);
            this.textBoxFindSuggestionAs.Name = "textBoxFindSuggestionAs";
            this.textBoxFindSuggestionAs.Size = new System.Drawing.Size(227, 21);
            this.textBoxFindSuggestionAs.TabIndex = 1;
            this.textBoxFindSuggestionAs.Click += new System.EventHandler(this.textBoxFindSuggestionAs_Click);
            this.textBoxFindSuggestionAs.Enter += new System.EventHandler(this.textBoxFindSuggestionAs_Enter);
            this.textBoxFindSuggestionAs.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyUp);
            // 
            // dataGridViewShortFormsList
            // 
            this.dataGridViewShortFormsList.AllowUserToAddRows = false;
            this.dataGridViewShortFormsList.AllowUserToDeleteRows = false;
            this.dataGridViewShortFormsList.AllowUserToOrderColumns = true;
            this.dataGridViewShortFormsList.AllowUserToResizeColumns = false;
            this.dataGridViewShortFormsList.AllowUserToResizeRows = false;
            this.dataGridViewShortFormsList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridViewShortFormsList.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridViewShortFormsList.BackgroundColor = System.Drawing.Color.Black;
            this.dataGridViewShortFormsList.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridViewShortFormsList.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dataGridViewShortFormsList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(0,99,162);
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.FromArgb(0, 99, 162); ;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewShortFormsList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridViewShortFormsList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridViewShortFormsList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ShortFormId,
            this.SuggestionId});
            this.dataGridViewShortFormsList.Cursor = System.Windows.Forms.Cursors.Hand;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = null;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.SeaShell;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.FromArgb(0, 99, 162); ;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewShortFormsList.DefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridViewShortFormsList.EnableHeadersVisualStyles = false;
            this.dataGridViewShortFormsList.GridColor = System.Drawing.Color.Black;
            this.dataGridViewShortFormsList.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dataGridViewShortFormsList.Location = new System.Drawing.Point(15, 194);
            this.dataGridViewShortFormsList.MultiSelect = false;
            this.dataGridViewShortFormsList.Name = "dataGridViewShortFormsList";
            this.dataGridViewShortFormsList.ReadOnly = true;
            this.dataGridViewShortFormsList.RowHeadersVisible = false;
            this.dataGridViewShortFormsList.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridViewShortFormsList.RowTemplate.DefaultCellStyle.BackColor = System.Drawing.Color.Black;
            this.dataGridViewShortFormsList.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.White;
            this.dataGridViewShortFormsList.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.DimGray;
            this.dataGridViewShortFormsList.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.White;
            this.dataGridViewShortFormsList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewShortFormsList.Size = new System.Drawing.Size(300, 345);
            this.dataGridViewShortFormsList.TabIndex = 21;
            this.dataGridViewShortFormsList.KeyUp += new System.Windows.Forms.KeyEventHandler(this.dataGridViewShortFormsList_KeyUp);
            // 
            // ShortFormId
            // 
            this.ShortFormId.FillWeight = 81.21826F;
            this.ShortFormId.HeaderText = "AS";
            this.ShortFormId.Name = "ShortFormId";
            this.ShortFormId.ReadOnly = true;
            this.ShortFormId.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            // 
            // SuggestionId
            // 
            this.SuggestionId.FillWeight = 118.7817F;
            this.SuggestionId.HeaderText = "SUGGESTION";
            this.SuggestionId.Name = "SuggestionId";
            this.SuggestionId.ReadOnly = true;
            this.SuggestionId.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // labelGetMoreSuggestions
            // 
            this.labelGetMoreSuggestions.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.labelGetMoreSuggestions.AutoSize = true;
            this.labelGetMoreSuggestions.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelGetMoreSuggestions.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelGetMoreSuggestions.ForeColor = System.Drawing.Color.Aqua;
            this.labelGetMoreSuggestions.Location = new System.Drawing.Point(18, 167);
            this.labelGetMoreSuggestions.Name = "labelGetMoreSuggestions";
            this.labelGetMoreSuggestions.Size = new System.Drawing.Size(312, 16);
            this.labelGetMoreSuggestions.TabIndex = 3;
            this.labelGetMoreSuggestions.Text = "CLICK FOR 20 MORE at FIVE (5) Keystrokes Savings";
            this.labelGetMoreSuggestions.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labelGetMoreSuggestions.Click += new System.EventHandler(this.labelGetMoreSuggestions_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.label1.ForeColor = System.Drawing.Color.Azure;
            this.label1.Location = new System.Drawing.Point(13, -1);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 16);
            this.label1.TabIndex = 19;
            this.label1.Text = "My Keycuts ";
            // 
            // labelStatusMessage
            // 
            this.labelStatusMessage.AutoSize = true;
            this.labelStatusMessage.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.labelStatusMessage.ForeColor = System.Drawing.Color.OrangeRed;
            this.labelStatusMessage.Location = new System.Drawing.Point(17, 134);
            this.labelStatusMessage.MaximumSize = new System.Drawing.Size(300, 0);
            this.labelStatusMessage.Name = "labelStatusMessage";
            this.labelStatusMessage.Size = new System.Drawing.Size(36, 15);
            this.labelStatusMessage.TabIndex = 20;
            this.labelStatusMessage.Text = "Click";
            // 
            // textBoxAsSuggestion
            // 
            this.textBoxAsSuggestion.BackColor = System.Drawing.Color.Black;
            this.textBoxAsSuggestion.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.textBoxAsSuggestion.ForeColor = System.Drawing.Color.White;
            this.textBoxAsSuggestion.Location = new System.Drawing.Point(43, 42);
            this.textBoxAsSuggestion.Name = "textBoxAsSuggestion";
            this.textBoxAsSuggestion.Size = new System.Drawing.Size(227, 21);
            this.textBoxAsSuggestion.TabIndex = 0;
            this.textBoxAsSuggestion.Click += new System.EventHandler(this.textBoxAsSuggestion_Click);
            this.textBoxAsSuggestion.Enter += new System.EventHandler(this.textBoxAsSuggestion_Enter);
            this.textBoxAsSuggestion.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxes_KeyUp);
            // 
            // labelNewSuggestion
            // 
            this.labelNewSuggestion.AutoSize = true;
            this.labelNewSuggestion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.labelNewSuggestion.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.labelNewSuggestion.ForeColor = System.Drawing.Color.Azure;
            this.labelNewSuggestion.Location = new System.Drawing.Point(242, 550);
            this.labelNewSuggestion.Name = "labelNewSuggestion";
            this.labelNewSuggestion.Size = new System.Drawing.Size(76, 16);
            this.labelNewSuggestion.TabIndex = 27;
            this.labelNewSuggestion.Text = "Red Alert";
            this.labelNewSuggestion.Click += new System.EventHandler(this.labelNewSuggestion_Click);
            // 
            // labelCloseFormSuggestion
            // 
            this.labelCloseFormSuggestion.AutoSize = true;
            this.labelCloseFormSuggestion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelCloseFormSuggestion.ForeColor = System.Drawing.Color.Aqua;
            this.labelCloseFormSuggestion.Location = new System.Drawing.Point(40, 117);
            this.labelCloseFormSuggestion.Name = "labelCloseFormSuggestion";
            this.labelCloseFormSuggestion.Size = new System.Drawing.Size(240, 14);
            this.labelCloseFormSuggestion.TabIndex = 41;
            this.labelCloseFormSuggestion.Text = "Return - Search / Home - Clear  F1 - Help";
            // 
            // labelDatabase
            // 
            this.labelDatabase.AutoSize = true;
            this.labelDatabase.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelDatabase.ForeColor = System.Drawing.Color.Aqua;
            this.labelDatabase.Location = new System.Drawing.Point(213, 153);
            this.labelDatabase.Name = "labelDatabase";
            this.labelDatabase.Size = new System.Drawing.Size(109, 14);
            this.labelDatabase.TabIndex = 40;
            this.labelDatabase.Text = "MyShortForms.kcf";
            // 
            // lblFKHelp
            // 
            this.lblFKHelp.AutoSize = true;
            this.lblFKHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblFKHelp.ForeColor = System.Drawing.Color.Aqua;
            this.lblFKHelp.Location = new System.Drawing.Point(40, 25);
            this.lblFKHelp.Name = "lblFKHelp";
            this.lblFKHelp.Size = new System.Drawing.Size(162, 14);
            this.lblFKHelp.TabIndex = 42;
            this.lblFKHelp.Text = "Use Minimum 5-Characters";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ForeColor = System.Drawing.Color.Aqua;
            this.label2.Location = new System.Drawing.Point(40, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(142, 14);
            this.label2.TabIndex = 43;
            this.label2.Text = "Minimum 1-Char Saved";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            this.panel1.Controls.Add(this.lblFKHelpTitle);
            this.panel1.Location = new System.Drawing.Point(202, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(132, 24);
            this.panel1.TabIndex = 44;
            // 
            // lblFKHelpTitle
            // 
            this.lblFKHelpTitle.AutoSize = true;
            this.lblFKHelpTitle.BackColor = System.Drawing.Color.FromArgb(0, 99, 162);
            this.lblFKHelpTitle.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.lblFKHelpTitle.ForeColor = System.Drawing.Color.White;
            this.lblFKHelpTitle.Location = new System.Drawing.Point(1, 7);
            this.lblFKHelpTitle.Name = "lblFKHelpTitle";
            this.lblFKHelpTitle.Size = new System.Drawing.Size(107, 15);
            this.lblFKHelpTitle.TabIndex = 0;
            this.lblFKHelpTitle.Text = "Help Topics";
            // 
            // FrmMyShortForms
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Black;
            this.ClientSize = new System.Drawing.Size(330, 575);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblFKHelp);
            this.Controls.Add(this.labelCloseFormSuggestion);
            this.Controls.Add(this.labelDatabase);
            this.Controls.Add(this.labelNewSuggestion);
            this.Controls.Add(this.textBoxFindSuggestionAs);
            this.Controls.Add(this.dataGridViewShortFormsList);
            this.Controls.Add(this.labelGetMoreSuggestions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.labelStatusMessage);
            this.Controls.Add(this.textBoxAsSuggestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.HelpButton = true;
            this.Name = "FrmMyShortForms";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMyShortForms_FormClosing);
            this.Load += new System.EventHandler(this.FrmMyShortForms_Load);
            this.KeyUp += new System.Windows.Forms.KeyEventHandler(this.FrmMyShortForms_KeyUp);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewShortFormsList)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
