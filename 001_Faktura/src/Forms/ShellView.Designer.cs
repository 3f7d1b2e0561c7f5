using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using Faktura.Core;

namespace Faktura.Forms
{
    partial class ShellView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpSystem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupKonfiguracja;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraNavBar.NavBarControl naviControl;
        private DevExpress.XtraNavBar.NavBarGroup navBarGroup1;
        private DevExpress.XtraEditors.PanelControl mainPanel;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup groupKoniec;
        private DevExpress.XtraBars.BarButtonItem btnZmianaFirmy;
        private DevExpress.XtraBars.BarButtonItem btnKonfiguracjaFirmy;
        private DevExpress.XtraBars.BarButtonItem btnKoniecPracy;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpOgolne;
        private DevExpress.XtraBars.Ribbon.RibbonPage rpHandel;
        private DevExpress.XtraBars.BarButtonItem btnKontrahenci;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgSlowniki;
        private DevExpress.XtraBars.BarButtonItem btnNowyKontrahent;
        private DevExpress.XtraBars.BarButtonItem btnTowary;
        private DevExpress.XtraBars.BarButtonItem btnNowyTowar;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnJednostkiMiar;
        private DevExpress.XtraBars.BarButtonItem btnSposobyPlatnosci;
        private DevExpress.XtraBars.BarButtonItem btnGrupyKontrahentow;
        private DevExpress.XtraBars.BarButtonItem btnWaluty;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup rpgHandel;
        private DevExpress.XtraBars.BarButtonItem btnFaktury;
        private DevExpress.XtraBars.BarButtonItem btnNowaFaktura;
        private DevExpress.XtraBars.BarButtonItem btnFirmy;
        private DevExpress.XtraBars.BarButtonItem btnDodajFirme;
        private DevExpress.XtraBars.BarButtonItem btnKonfiguracjaProgramu;
        private DevExpress.XtraBars.BarButtonItem barOknoStartowe;
        private DevExpress.XtraBars.RibbonGalleryBarItem rgbiSkins;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnAktualizacja;

        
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShellView));
            this.ribbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnZmianaFirmy = new DevExpress.XtraBars.BarButtonItem();
            this.btnKonfiguracjaFirmy = new DevExpress.XtraBars.BarButtonItem();
            this.btnKoniecPracy = new DevExpress.XtraBars.BarButtonItem();
            this.btnKontrahenci = new DevExpress.XtraBars.BarButtonItem();
            this.btnNowyKontrahent = new DevExpress.XtraBars.BarButtonItem();
            this.btnTowary = new DevExpress.XtraBars.BarButtonItem();
            this.btnNowyTowar = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnJednostkiMiar = new DevExpress.XtraBars.BarButtonItem();
            this.btnSposobyPlatnosci = new DevExpress.XtraBars.BarButtonItem();
            this.btnGrupyKontrahentow = new DevExpress.XtraBars.BarButtonItem();
            this.btnWaluty = new DevExpress.XtraBars.BarButtonItem();
            this.btnFaktury = new DevExpress.XtraBars.BarButtonItem();
            this.btnNowaFaktura = new DevExpress.XtraBars.BarButtonItem();
            this.btnFirmy = new DevExpress.XtraBars.BarButtonItem();
            this.btnDodajFirme = new DevExpress.XtraBars.BarButtonItem();
            this.btnKonfiguracjaProgramu = new DevExpress.XtraBars.BarButtonItem();
            this.barOknoStartowe = new DevExpress.XtraBars.BarButtonItem();
            this.rgbiSkins = new DevExpress.XtraBars.RibbonGalleryBarItem();
            this.btnAktualizacja = new DevExpress.XtraBars.BarButtonItem();
            this.rpSystem = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.groupKonfiguracja = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.groupKoniec = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpOgolne = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgSlowniki = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.rpHandel = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.rpgHandel = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.naviControl = new DevExpress.XtraNavBar.NavBarControl();
            this.navBarGroup1 = new DevExpress.XtraNavBar.NavBarGroup();
            this.mainPanel = new DevExpress.XtraEditors.PanelControl();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl
            // 
            this.ribbonControl.ExpandCollapseItem.Id = 0;
            this.ribbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl.ExpandCollapseItem,
            this.btnZmianaFirmy,
            this.btnKonfiguracjaFirmy,
            this.btnKoniecPracy,
            this.btnKontrahenci,
            this.btnNowyKontrahent,
            this.btnTowary,
            this.btnNowyTowar,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnJednostkiMiar,
            this.btnSposobyPlatnosci,
            this.btnGrupyKontrahentow,
            this.btnWaluty,
            this.btnFaktury,
            this.btnNowaFaktura,
            this.btnFirmy,
            this.btnDodajFirme,
            this.btnKonfiguracjaProgramu,
            this.barOknoStartowe,
            this.rgbiSkins,
            this.btnAktualizacja});
            this.ribbonControl.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl.MaxItemId = 25;
            this.ribbonControl.Name = "ribbonControl";
            this.ribbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.rpSystem,
            this.rpOgolne,
            this.rpHandel});
            this.ribbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl.Size = new System.Drawing.Size(984, 144);
            this.ribbonControl.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl.Toolbar.ItemLinks.Add(this.rgbiSkins);
            this.ribbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
            this.ribbonControl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ribbonControl_ItemClick);
            // 
            // btnZmianaFirmy
            // 
            this.btnZmianaFirmy.Caption = "Zmiana firmy";
            this.btnZmianaFirmy.Glyph = global::Faktura.Properties.Resources.exporttopdf_16x16;
            this.btnZmianaFirmy.Id = 1;
            this.btnZmianaFirmy.LargeGlyph = global::Faktura.Properties.Resources.exporttopdf_32x32;
            this.btnZmianaFirmy.Name = "btnZmianaFirmy";
            this.btnZmianaFirmy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnZmianaFirmy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnZmianaFirmy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnZmianaFirmy_ItemClick);
            // 
            // btnKonfiguracjaFirmy
            // 
            this.btnKonfiguracjaFirmy.Caption = "Konfiguracja firmy";
            this.btnKonfiguracjaFirmy.Glyph = global::Faktura.Properties.Resources.print_16x16;
            this.btnKonfiguracjaFirmy.Id = 2;
            this.btnKonfiguracjaFirmy.LargeGlyph = global::Faktura.Properties.Resources.print_32x32;
            this.btnKonfiguracjaFirmy.Name = "btnKonfiguracjaFirmy";
            this.btnKonfiguracjaFirmy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnKonfiguracjaFirmy.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnKoniecPracy
            // 
            this.btnKoniecPracy.Caption = "Koniec pracy";
            this.btnKoniecPracy.Glyph = global::Faktura.Properties.Resources.close_16x16;
            this.btnKoniecPracy.Id = 3;
            this.btnKoniecPracy.LargeGlyph = global::Faktura.Properties.Resources.close_32x32;
            this.btnKoniecPracy.Name = "btnKoniecPracy";
            this.btnKoniecPracy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnKoniecPracy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKoniecPracy_ItemClick);
            // 
            // btnKontrahenci
            // 
            this.btnKontrahenci.Caption = "Kontrahenci";
            this.btnKontrahenci.Glyph = global::Faktura.Properties.Resources.grid_16x16;
            this.btnKontrahenci.Id = 4;
            this.btnKontrahenci.LargeGlyph = global::Faktura.Properties.Resources.grid_32x32;
            this.btnKontrahenci.Name = "btnKontrahenci";
            this.btnKontrahenci.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btnNowyKontrahent
            // 
            this.btnNowyKontrahent.Caption = "Dodaj kontrahenta";
            this.btnNowyKontrahent.Glyph = global::Faktura.Properties.Resources.insert_16x16;
            this.btnNowyKontrahent.Id = 5;
            this.btnNowyKontrahent.LargeGlyph = global::Faktura.Properties.Resources.add_32x32;
            this.btnNowyKontrahent.Name = "btnNowyKontrahent";
            this.btnNowyKontrahent.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnNowyKontrahent.Tag = "AddKontrahent";
            this.btnNowyKontrahent.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNowyKontrahent_ItemClick);
            // 
            // btnTowary
            // 
            this.btnTowary.Caption = "Towary";
            this.btnTowary.Glyph = global::Faktura.Properties.Resources.grid_16x16;
            this.btnTowary.Id = 6;
            this.btnTowary.LargeGlyph = global::Faktura.Properties.Resources.grid_32x32;
            this.btnTowary.Name = "btnTowary";
            this.btnTowary.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btnNowyTowar
            // 
            this.btnNowyTowar.Caption = "Dodaj towar";
            this.btnNowyTowar.Glyph = global::Faktura.Properties.Resources.insert_16x16;
            this.btnNowyTowar.Id = 7;
            this.btnNowyTowar.LargeGlyph = global::Faktura.Properties.Resources.add_32x32;
            this.btnNowyTowar.Name = "btnNowyTowar";
            this.btnNowyTowar.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnNowyTowar.Tag = "AddTowar";
            this.btnNowyTowar.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNowyTowar_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "Grupy towarów";
            this.barButtonItem1.Id = 8;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Stawki VAT";
            this.barButtonItem2.Id = 9;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnJednostkiMiar
            // 
            this.btnJednostkiMiar.Caption = "Jednostki miar";
            this.btnJednostkiMiar.Id = 10;
            this.btnJednostkiMiar.Name = "btnJednostkiMiar";
            this.btnJednostkiMiar.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnSposobyPlatnosci
            // 
            this.btnSposobyPlatnosci.Caption = "Sposoby płatności";
            this.btnSposobyPlatnosci.Id = 11;
            this.btnSposobyPlatnosci.Name = "btnSposobyPlatnosci";
            this.btnSposobyPlatnosci.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnGrupyKontrahentow
            // 
            this.btnGrupyKontrahentow.Caption = "Grupy kontrahentów";
            this.btnGrupyKontrahentow.Id = 12;
            this.btnGrupyKontrahentow.Name = "btnGrupyKontrahentow";
            this.btnGrupyKontrahentow.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnWaluty
            // 
            this.btnWaluty.Caption = "Waluty";
            this.btnWaluty.Id = 13;
            this.btnWaluty.Name = "btnWaluty";
            this.btnWaluty.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnFaktury
            // 
            this.btnFaktury.Caption = "Dokumenty";
            this.btnFaktury.Glyph = global::Faktura.Properties.Resources.grid_16x16;
            this.btnFaktury.Id = 15;
            this.btnFaktury.LargeGlyph = global::Faktura.Properties.Resources.grid_32x32;
            this.btnFaktury.Name = "btnFaktury";
            this.btnFaktury.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnFaktury.Tag = "";
            // 
            // btnNowaFaktura
            // 
            this.btnNowaFaktura.Caption = "Dodaj dokument";
            this.btnNowaFaktura.Glyph = global::Faktura.Properties.Resources.add_32x32;
            this.btnNowaFaktura.Id = 16;
            this.btnNowaFaktura.LargeGlyph = global::Faktura.Properties.Resources.add_32x32;
            this.btnNowaFaktura.Name = "btnNowaFaktura";
            this.btnNowaFaktura.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnNowaFaktura.Tag = "AddDokument";
            this.btnNowaFaktura.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNowaFaktura_ItemClick);
            // 
            // btnFirmy
            // 
            this.btnFirmy.Caption = "Twoje firmy";
            this.btnFirmy.Glyph = global::Faktura.Properties.Resources.grid_16x16;
            this.btnFirmy.Id = 17;
            this.btnFirmy.LargeGlyph = global::Faktura.Properties.Resources.grid_32x32;
            this.btnFirmy.Name = "btnFirmy";
            this.btnFirmy.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // btnDodajFirme
            // 
            this.btnDodajFirme.Caption = "Dodaj firmę";
            this.btnDodajFirme.Glyph = global::Faktura.Properties.Resources.insert_16x16;
            this.btnDodajFirme.Id = 18;
            this.btnDodajFirme.LargeGlyph = global::Faktura.Properties.Resources.add_32x32;
            this.btnDodajFirme.Name = "btnDodajFirme";
            this.btnDodajFirme.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnDodajFirme.Tag = "DodajFirme";
            this.btnDodajFirme.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDodajFirme_ItemClick);
            // 
            // btnKonfiguracjaProgramu
            // 
            this.btnKonfiguracjaProgramu.Caption = "Konfiguracja programu";
            this.btnKonfiguracjaProgramu.Glyph = global::Faktura.Properties.Resources.properties_16x16;
            this.btnKonfiguracjaProgramu.Id = 19;
            this.btnKonfiguracjaProgramu.LargeGlyph = global::Faktura.Properties.Resources.properties_32x32;
            this.btnKonfiguracjaProgramu.Name = "btnKonfiguracjaProgramu";
            this.btnKonfiguracjaProgramu.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            // 
            // barOknoStartowe
            // 
            this.barOknoStartowe.Caption = "Okno startowe";
            this.barOknoStartowe.Glyph = global::Faktura.Properties.Resources.home_16x16;
            this.barOknoStartowe.Id = 20;
            this.barOknoStartowe.LargeGlyph = global::Faktura.Properties.Resources.operatingsystem_32x32;
            this.barOknoStartowe.Name = "barOknoStartowe";
            this.barOknoStartowe.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.barOknoStartowe.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barOknoStartowe_ItemClick);
            // 
            // rgbiSkins
            // 
            this.rgbiSkins.Caption = "Skórki";
            this.rgbiSkins.Id = 22;
            this.rgbiSkins.Name = "rgbiSkins";
            // 
            // btnAktualizacja
            // 
            this.btnAktualizacja.Caption = "Sprawdź aktualizacje...";
            this.btnAktualizacja.Glyph = global::Faktura.Properties.Resources.recurrence_16x16;
            this.btnAktualizacja.Id = 23;
            this.btnAktualizacja.LargeGlyph = global::Faktura.Properties.Resources.recurrence_32x32;
            this.btnAktualizacja.Name = "btnAktualizacja";
            this.btnAktualizacja.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonItemStyles.All;
            this.btnAktualizacja.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAktualizacja_ItemClick);
            // 
            // rpSystem
            // 
            this.rpSystem.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.groupKonfiguracja,
            this.groupKoniec});
            this.rpSystem.Name = "rpSystem";
            this.rpSystem.Text = "System";
            // 
            // groupKonfiguracja
            // 
            this.groupKonfiguracja.ItemLinks.Add(this.btnFirmy);
            this.groupKonfiguracja.ItemLinks.Add(this.btnDodajFirme);
            this.groupKonfiguracja.ItemLinks.Add(this.btnZmianaFirmy);
            this.groupKonfiguracja.ItemLinks.Add(this.btnKonfiguracjaFirmy, true);
            this.groupKonfiguracja.ItemLinks.Add(this.btnKonfiguracjaProgramu, true);
            this.groupKonfiguracja.ItemLinks.Add(this.btnAktualizacja);
            this.groupKonfiguracja.Name = "groupKonfiguracja";
            this.groupKonfiguracja.ShowCaptionButton = false;
            this.groupKonfiguracja.Text = "Konfiguracja";
            // 
            // groupKoniec
            // 
            this.groupKoniec.ItemLinks.Add(this.barOknoStartowe);
            this.groupKoniec.ItemLinks.Add(this.btnKoniecPracy);
            this.groupKoniec.Name = "groupKoniec";
            this.groupKoniec.ShowCaptionButton = false;
            this.groupKoniec.Text = "Koniec";
            // 
            // rpOgolne
            // 
            this.rpOgolne.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgSlowniki});
            this.rpOgolne.Name = "rpOgolne";
            this.rpOgolne.Text = "Słowniki";
            // 
            // rpgSlowniki
            // 
            this.rpgSlowniki.ItemLinks.Add(this.btnKontrahenci);
            this.rpgSlowniki.ItemLinks.Add(this.btnNowyKontrahent);
            this.rpgSlowniki.ItemLinks.Add(this.btnTowary, true);
            this.rpgSlowniki.ItemLinks.Add(this.btnNowyTowar);
            this.rpgSlowniki.ItemLinks.Add(this.btnWaluty, true);
            this.rpgSlowniki.ItemLinks.Add(this.barButtonItem2);
            this.rpgSlowniki.ItemLinks.Add(this.barButtonItem1);
            this.rpgSlowniki.ItemLinks.Add(this.btnJednostkiMiar);
            this.rpgSlowniki.ItemLinks.Add(this.btnSposobyPlatnosci);
            this.rpgSlowniki.ItemLinks.Add(this.btnGrupyKontrahentow);
            this.rpgSlowniki.Name = "rpgSlowniki";
            this.rpgSlowniki.ShowCaptionButton = false;
            this.rpgSlowniki.Text = "Słowniki";
            // 
            // rpHandel
            // 
            this.rpHandel.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.rpgHandel});
            this.rpHandel.Name = "rpHandel";
            this.rpHandel.Text = "Handel";
            // 
            // rpgHandel
            // 
            this.rpgHandel.ItemLinks.Add(this.btnFaktury);
            this.rpgHandel.ItemLinks.Add(this.btnNowaFaktura);
            this.rpgHandel.Name = "rpgHandel";
            this.rpgHandel.ShowCaptionButton = false;
            this.rpgHandel.Text = "Handel";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 631);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(984, 31);
            // 
            // naviControl
            // 
            this.naviControl.ActiveGroup = this.navBarGroup1;
            this.naviControl.Dock = System.Windows.Forms.DockStyle.Left;
            this.naviControl.Groups.AddRange(new DevExpress.XtraNavBar.NavBarGroup[] {
            this.navBarGroup1});
            this.naviControl.Location = new System.Drawing.Point(0, 144);
            this.naviControl.MenuManager = this.ribbonControl;
            this.naviControl.Name = "naviControl";
            this.naviControl.OptionsNavPane.ExpandedWidth = 198;
            this.naviControl.Size = new System.Drawing.Size(198, 487);
            this.naviControl.TabIndex = 2;
            this.naviControl.Text = "navBarControl1";
            this.naviControl.View = new DevExpress.XtraNavBar.ViewInfo.SkinNavigationPaneViewInfoRegistrator();
            this.naviControl.Visible = false;
            // 
            // navBarGroup1
            // 
            this.navBarGroup1.Caption = "navBarGroup1";
            this.navBarGroup1.Expanded = true;
            this.navBarGroup1.Name = "navBarGroup1";
            // 
            // mainPanel
            // 
            this.mainPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainPanel.Location = new System.Drawing.Point(198, 144);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(786, 487);
            this.mainPanel.TabIndex = 3;
            // 
            // popupMenu
            // 
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbonControl;
            // 
            // ShellView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.mainPanel);
            this.Controls.Add(this.naviControl);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Controls.Add(this.ribbonControl);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShellView";
            this.Ribbon = this.ribbonControl;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.StatusBar = this.ribbonStatusBar1;
            this.Text = "Faktura 365";
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.naviControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
