/*
 * Small modal dialog that asks for a file path in a text box, which the user confirms with OK or
 * drops with Cancel through the form's AcceptButton and CancelButton. The browse button either
 * raises ViewClick, when a handler is attached, or opens a standard open or save file dialog
 * chosen by ViewMode. That dialog starts from DefaultFileName and DefaultFilter, and the chosen
 * name is copied into Path. Callers set these properties before showing the form and read Path
 * after it closes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace OBRODOR.Dev.UI.Forms
{
    public class FileOpenDialog : XtraForm
    {
        #region Fields

        #region Components

        private IContainer components = null;

        private SimpleButton btnPrzegladaj;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;
        private TextEdit txtPath;
        private LabelControl lblDescription;

        #endregion

        /// <summary>
        /// Starts as Open, so the browse button shows an open dialog unless the caller sets
        /// ViewMode to Save.
        /// </summary>
        private ViewMode viewMode = ViewMode.Open;

        /// <summary>
        /// Backing delegate for ViewClick; when any handler is attached, it replaces the built-in
        /// file dialogs entirely.
        /// </summary>
        private EventHandler viewClick;

        private string filter;
        private string fileName;

        #endregion

        #region Events

        public event EventHandler ViewClick
        {
            add { viewClick += value; }
            remove { viewClick -= value; }
        }

        #endregion

        #region Constructor

        public FileOpenDialog()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        public ViewMode ViewMode
        {
            get { return viewMode; }
            set { viewMode = value; }
        }

        /// <summary>
        /// Reads and writes the text box directly, so a path typed by hand is returned just like
        /// one picked by browsing.
        /// </summary>
        public string Path
        {
            get { return txtPath.Text; }
            set { txtPath.Text = value; }
        }

        public string Description
        {
            get { return lblDescription.Text; }
            set { lblDescription.Text = value; }
        }

        /// <summary>
        /// Passed unchanged to the file dialog's Filter, and FilterIndex 1 selects its first entry.
        /// </summary>
        public string DefaultFilter
        {
            get { return filter; }
            set { filter = value; }
        }

        public string DefaultFileName
        {
            get { return fileName; }
            set { fileName = value; }
        }

        #endregion

        #region Inherits

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null))
                components.Dispose();
            
            base.Dispose(disposing);
        }

        #endregion

        #region Designer

        private void InitializeComponent()
        {
            btnPrzegladaj = new SimpleButton();
            btnOk = new SimpleButton();
            btnCancel = new SimpleButton();
            txtPath = new TextEdit();
            lblDescription = new LabelControl();
            ((ISupportInitialize)txtPath.Properties).BeginInit();
            SuspendLayout();

            btnPrzegladaj.Location = new Point(319, 70);
            btnPrzegladaj.Name = "btnPrzegladaj";
            btnPrzegladaj.Size = new Size(75, 23);
            btnPrzegladaj.TabIndex = 0;
            btnPrzegladaj.Text = "Przeglądaj...";
            btnPrzegladaj.Click += new EventHandler(btnPrzegladaj_Click);

            btnOk.DialogResult = DialogResult.OK;
            btnOk.Location = new Point(238, 115);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 23);
            btnOk.TabIndex = 1;
            btnOk.Text = "OK";

            btnCancel.DialogResult = DialogResult.Cancel;
            btnCancel.Location = new Point(319, 115);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 23);
            btnCancel.TabIndex = 2;
            btnCancel.Text = "Anuluj";

            txtPath.Location = new Point(12, 44);
            txtPath.Name = "txtPath";
            txtPath.Size = new Size(382, 20);
            txtPath.TabIndex = 3;

            lblDescription.AutoSizeMode = LabelAutoSizeMode.Vertical;
            lblDescription.Location = new Point(12, 12);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new Size(382, 26);
            lblDescription.TabIndex = 4;
            lblDescription.Text = "Lokalizacja pliku, w którym będą zapisane wszystkie dane znajdujące się w aktualnej bazie danych:";

            AcceptButton = btnOk;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btnCancel;
            ClientSize = new Size(406, 142);
            Controls.Add(lblDescription);
            Controls.Add(txtPath);
            Controls.Add(btnCancel);
            Controls.Add(btnOk);
            Controls.Add(btnPrzegladaj);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "FileOpenDialog";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Plik...";
            ((ISupportInitialize)txtPath.Properties).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Events

        /// <summary>
        /// An attached ViewClick handler receives this form as sender and must fill Path itself if
        /// it wants a value.
        /// </summary>
        private void btnPrzegladaj_Click(object sender, EventArgs e)
        {
            if(viewClick != null)
                viewClick(this, e);
            else
            {
                // A ViewMode other than Open or Save makes the button do nothing.
                if(ViewMode == ViewMode.Open)
                {
                    using(OpenFileDialog fileDlg = new OpenFileDialog())
                    {
                        fileDlg.FileName = DefaultFileName;
                        fileDlg.Filter = DefaultFilter;
                        fileDlg.FilterIndex = 1;
                        // RestoreDirectory puts the process's current directory back after the
                        // dialog closes.
                        fileDlg.RestoreDirectory = true;

                        // Cancelling the file dialog leaves the existing path untouched.
                        if(fileDlg.ShowDialog() == DialogResult.OK)
                        { 
                            txtPath.Text = fileDlg.FileName;
                        }
                    }
                }
                else if(ViewMode == ViewMode.Save)
                {
                    using(SaveFileDialog saveDlg = new SaveFileDialog())
                    {
                        saveDlg.FileName = DefaultFileName;
                        saveDlg.Filter = DefaultFilter;
                        saveDlg.FilterIndex = 1;
                        saveDlg.RestoreDirectory = true;

                        // As in the open branch, only an OK result overwrites the path text.
                        if(saveDlg.ShowDialog() == DialogResult.OK)
                        { 
                            txtPath.Text = saveDlg.FileName;
                        }
                    }
                }
            }
        }

        #endregion
    }
}
