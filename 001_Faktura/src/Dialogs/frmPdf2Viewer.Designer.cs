namespace Faktura.Dialogs
{
    partial class frmPdf2Viewer
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPdf2Viewer));
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnOryginal = new DevExpress.XtraBars.BarButtonItem();
            this.btnKopia = new DevExpress.XtraBars.BarButtonItem();
            this.btnOryginalKopia = new DevExpress.XtraBars.BarButtonItem();
            this.btnSavePdf = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnClose = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgSzablony = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpgWidok = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.axAcroPDF1 = new AxAcroPDFLib.AxAcroPDF();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnPrint,
            this.btnOryginal,
            this.btnKopia,
            this.btnOryginalKopia,
            this.btnSavePdf,
            this.btnSendEmail,
            this.btnClose});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowCategoryInCaption = false;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowFullScreenButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(984, 117);
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Drukuj";
            this.btnPrint.Glyph = global::Faktura.Properties.Resources.print_32x32;
            this.btnPrint.Id = 1;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // btnOryginal
            // 
            this.btnOryginal.AllowAllUp = true;
            this.btnOryginal.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOryginal.Caption = "Oryginał";
            this.btnOryginal.Glyph = global::Faktura.Properties.Resources.sendtoback_16x16;
            this.btnOryginal.GroupIndex = 1;
            this.btnOryginal.Id = 2;
            this.btnOryginal.Name = "btnOryginal";
            this.btnOryginal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNadruk_ItemClick);
            // 
            // btnKopia
            // 
            this.btnKopia.AllowAllUp = true;
            this.btnKopia.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnKopia.Caption = "Kopia";
            this.btnKopia.Glyph = global::Faktura.Properties.Resources.sendtoback_16x16;
            this.btnKopia.GroupIndex = 1;
            this.btnKopia.Id = 3;
            this.btnKopia.Name = "btnKopia";
            this.btnKopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNadruk_ItemClick);
            // 
            // btnOryginalKopia
            // 
            this.btnOryginalKopia.AllowAllUp = true;
            this.btnOryginalKopia.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOryginalKopia.Caption = "Oryginał / Kopia";
            this.btnOryginalKopia.Glyph = global::Faktura.Properties.Resources.sendtoback_16x16;
            this.btnOryginalKopia.GroupIndex = 1;
            this.btnOryginalKopia.Id = 4;
            this.btnOryginalKopia.Name = "btnOryginalKopia";
            this.btnOryginalKopia.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNadruk_ItemClick);
            // 
            // btnSavePdf
            // 
            this.btnSavePdf.Caption = "Zapisz do pliku PDF";
            this.btnSavePdf.Enabled = false;
            this.btnSavePdf.Glyph = global::Faktura.Properties.Resources.exporttopdf_32x32;
            this.btnSavePdf.Id = 5;
            this.btnSavePdf.Name = "btnSavePdf";
            this.btnSavePdf.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSavePdf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSavePdf_ItemClick);
            // 
            // btnSendEmail
            // 
            this.btnSendEmail.Caption = "Wyślij mailem PDF";
            this.btnSendEmail.Enabled = false;
            this.btnSendEmail.Glyph = global::Faktura.Properties.Resources.sendpdf_16x16;
            this.btnSendEmail.Id = 6;
            this.btnSendEmail.LargeGlyph = global::Faktura.Properties.Resources.sendpdf_32x32;
            this.btnSendEmail.Name = "btnSendEmail";
            this.btnSendEmail.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnSendEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendEmail_ItemClick);
            // 
            // btnClose
            // 
            this.btnClose.Caption = "Zamknij okno";
            this.btnClose.Glyph = global::Faktura.Properties.Resources.close_32x32;
            this.btnClose.Id = 7;
            this.btnClose.Name = "btnClose";
            this.btnClose.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClose_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.rpgSzablony,
            this.rpgWidok,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Wydruk dokumentu";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSavePdf);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSendEmail);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.ShowCaptionButton = false;
            this.ribbonPageGroup1.Text = "Dokument";
            // 
            // rpgSzablony
            // 
            this.rpgSzablony.Name = "rpgSzablony";
            this.rpgSzablony.ShowCaptionButton = false;
            this.rpgSzablony.Text = "Szablony";
            // 
            // rpgWidok
            // 
            this.rpgWidok.ItemLinks.Add(this.btnOryginal);
            this.rpgWidok.ItemLinks.Add(this.btnKopia);
            this.rpgWidok.ItemLinks.Add(this.btnOryginalKopia);
            this.rpgWidok.Name = "rpgWidok";
            this.rpgWidok.ShowCaptionButton = false;
            this.rpgWidok.Text = "Widok";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnClose);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.ShowCaptionButton = false;
            this.ribbonPageGroup2.Text = "Podgląd";
            // 
            // axAcroPDF1
            // 
            this.axAcroPDF1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axAcroPDF1.Enabled = true;
            this.axAcroPDF1.Location = new System.Drawing.Point(0, 117);
            this.axAcroPDF1.Name = "axAcroPDF1";
            this.axAcroPDF1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axAcroPDF1.OcxState")));
            this.axAcroPDF1.Size = new System.Drawing.Size(984, 445);
            this.axAcroPDF1.TabIndex = 1;
            // 
            // frmPdf2Viewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.axAcroPDF1);
            this.Controls.Add(this.ribbonControl1);
            this.MinimizeBox = false;
            this.Name = "frmPdf2Viewer";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Podgląd wydruku";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axAcroPDF1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private AxAcroPDFLib.AxAcroPDF axAcroPDF1;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSzablony;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgWidok;
        private DevExpress.XtraBars.BarButtonItem btnOryginal;
        private DevExpress.XtraBars.BarButtonItem btnKopia;
        private DevExpress.XtraBars.BarButtonItem btnOryginalKopia;
        private DevExpress.XtraBars.BarButtonItem btnSavePdf;
        private DevExpress.XtraBars.BarButtonItem btnSendEmail;
        private DevExpress.XtraBars.BarButtonItem btnClose;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
