namespace Projeto_Teste.Telas
{
    partial class Tela_Gerar_Editar_Nota_Fiscal_Saida
    {
        /// <summary>
        /// Creates, places and wires the controls of the screen.
        /// </summary>
        private void InitializeComponent()
        {
            this.ComponentContainer = new System.ComponentModel.Container();
            this.issuerLabel = new System.Windows.Forms.Label();
            this.companyNameDisplayLabel = new System.Windows.Forms.Label();
            this.expiredNoticeLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.recipientCodeBox = new System.Windows.Forms.TextBox();
            this.searchButton = new System.Windows.Forms.Button();
            this.addTaxButton = new System.Windows.Forms.Button();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.MainTabs = new System.Windows.Forms.TabControl();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.paymentsTabPage = new System.Windows.Forms.TabPage();
            this.transportTabPage = new System.Windows.Forms.TabPage();
            this.numberLabel = new System.Windows.Forms.Label();
            this.InvoiceNumberBox = new System.Windows.Forms.TextBox();
            this.noteTypeLabel = new System.Windows.Forms.Label();
            this.SeriesBox = new System.Windows.Forms.TextBox();
            this.dateLabel = new System.Windows.Forms.Label();
            this.issueDatePicker2 = new System.Windows.Forms.DateTimePicker();
            this.emailLabel = new System.Windows.Forms.Label();
            this.exitDatePicker = new System.Windows.Forms.DateTimePicker();
            this.operationLabel = new System.Windows.Forms.Label();
            this.PurposeCombo = new System.Windows.Forms.ComboBox();
            this.operationNatureLabel = new System.Windows.Forms.Label();
            this.OperationNatureBox = new System.Windows.Forms.TextBox();
            this.complementLabel = new System.Windows.Forms.Label();
            this.ReferenceKeyBox = new System.Windows.Forms.TextBox();
            this.issueDatePicker = new System.Windows.Forms.DateTimePicker();
            this.cstLabel = new System.Windows.Forms.Label();
            this.DestinationIndicatorBox = new System.Windows.Forms.TextBox();
            this.cofinsRateLookupButton = new System.Windows.Forms.Button();
            this.districtLabel = new System.Windows.Forms.Label();
            this.PresenceIndicatorBox = new System.Windows.Forms.TextBox();
            this.cstLookupButton = new System.Windows.Forms.Button();
            this.cityLabel = new System.Windows.Forms.Label();
            this.XmlVersionBox = new System.Windows.Forms.TextBox();
            this.icmsRateButton = new System.Windows.Forms.Button();
            this.stateLabel = new System.Windows.Forms.Label();
            this.FinalConsumerBox = new System.Windows.Forms.TextBox();
            this.pisRateButton = new System.Windows.Forms.Button();
            this.zipCodeLabel = new System.Windows.Forms.Label();
            this.FreightModeBox = new System.Windows.Forms.TextBox();
            this.ipiLookupButton = new System.Windows.Forms.Button();
            this.stateRegistrationLabel = new System.Windows.Forms.Label();
            this.DocumentTypeBox = new System.Windows.Forms.TextBox();
            this.installmentButton = new System.Windows.Forms.Button();
            this.paymentMethodLabel = new System.Windows.Forms.Label();
            this.DescriptionBox = new System.Windows.Forms.TextBox();
            this.ibptLookupButton = new System.Windows.Forms.Button();
            this.paymentAmountLabel = new System.Windows.Forms.Label();
            this.OperationBox = new System.Windows.Forms.TextBox();
            this.paymentStatusLabel = new System.Windows.Forms.Label();
            this.IssuedNfBox = new System.Windows.Forms.TextBox();
            this.paymentDueLabel = new System.Windows.Forms.Label();
            this.CancelledNfBox = new System.Windows.Forms.TextBox();
            this.paymentNotesLabel = new System.Windows.Forms.Label();
            this.deniedNoteTextBox = new System.Windows.Forms.TextBox();
            this.ExtraLabel = new System.Windows.Forms.Label();
            this.AccessKeyBox = new System.Windows.Forms.TextBox();
            this.StatusLabel = new System.Windows.Forms.Label();
            this.CheckDigitBox = new System.Windows.Forms.TextBox();
            this.CancelButton = new System.Windows.Forms.Button();
            this.transportGroup = new System.Windows.Forms.GroupBox();
            this.carrierLabel = new System.Windows.Forms.Label();
            this.CarrierNameBox = new System.Windows.Forms.TextBox();
            this.carrierNameLabel = new System.Windows.Forms.Label();
            this.CarrierCnpjBox = new System.Windows.Forms.TextBox();
            this.supplierLabel = new System.Windows.Forms.Label();
            this.CarrierStateRegistrationBox = new System.Windows.Forms.TextBox();
            this.supplierAddressLabel = new System.Windows.Forms.Label();
            this.CarrierAddressBox = new System.Windows.Forms.TextBox();
            this.supplierCodeLabel = new System.Windows.Forms.Label();
            this.CarrierCityBox = new System.Windows.Forms.TextBox();
            this.supplierDocumentLabel = new System.Windows.Forms.Label();
            this.CarrierStateBox = new System.Windows.Forms.TextBox();
            this.transportPlateLabel = new System.Windows.Forms.Label();
            this.VehiclePlateBox = new System.Windows.Forms.MaskedTextBox();
            this.transportStateLabel = new System.Windows.Forms.Label();
            this.CarrierUfCombo = new System.Windows.Forms.ComboBox();
            this.transportVolumeLabel = new System.Windows.Forms.Label();
            this.VolumeBox = new System.Windows.Forms.TextBox();
            this.transportWeightLabel = new System.Windows.Forms.Label();
            this.NetWeightBox = new System.Windows.Forms.TextBox();
            this.transportQuantityLabel = new System.Windows.Forms.Label();
            this.GrossWeightBox = new System.Windows.Forms.TextBox();
            this.copyVolumeButton = new System.Windows.Forms.Button();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.generalTabPage = new System.Windows.Forms.TabPage();
            this.itemsTabPage = new System.Windows.Forms.TabPage();
            this.summaryTabPage = new System.Windows.Forms.TabPage();
            this.itemsLabel = new System.Windows.Forms.Label();
            this.ItemCode = new System.Windows.Forms.TextBox();
            this.companyIdLabel = new System.Windows.Forms.Label();
            this.ProductCode = new System.Windows.Forms.TextBox();
            this.ButtonLookup = new System.Windows.Forms.Button();
            this.ItemTotalLabel = new System.Windows.Forms.Label();
            this.ButtonConfirm = new System.Windows.Forms.Button();
            this.cstTaxNotesLabel = new System.Windows.Forms.Label();
            this.CfopBox = new System.Windows.Forms.TextBox();
            this.companyNameLabel = new System.Windows.Forms.Label();
            this.IcmsCstBox = new System.Windows.Forms.TextBox();
            this.ncmLabel = new System.Windows.Forms.Label();
            this.ItemCount = new System.Windows.Forms.TextBox();
            this.ibptLabel = new System.Windows.Forms.Label();
            this.unitPriceTextBox = new System.Windows.Forms.TextBox();
            this.icmsLabel = new System.Windows.Forms.Label();
            this.TotalValueBox = new System.Windows.Forms.TextBox();
            this.pisLabel = new System.Windows.Forms.Label();
            this.NcmBox = new System.Windows.Forms.TextBox();
            this.cofinsLabel = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.ipiLabel = new System.Windows.Forms.Label();
            this.FreightValueBox = new System.Windows.Forms.TextBox();
            this.issLabel = new System.Windows.Forms.Label();
            this.TaxLabel = new System.Windows.Forms.Label();
            this.cstTaxBaseLabel = new System.Windows.Forms.Label();
            this.DocumentBox = new System.Windows.Forms.TextBox();
            this.cofinsRateButton = new System.Windows.Forms.Button();
            this.ncmTextBox = new System.Windows.Forms.Label();
            this.StateRegistrationBox = new System.Windows.Forms.TextBox();
            this.cestLabel = new System.Windows.Forms.Label();
            this.CestBox = new System.Windows.Forms.TextBox();
            this.ibptTextBox = new System.Windows.Forms.Label();
            this.EanBox = new System.Windows.Forms.TextBox();
            this.cstTaxRateLabel = new System.Windows.Forms.Label();
            this.EmailBox = new System.Windows.Forms.TextBox();
            this.extraInfoLabel = new System.Windows.Forms.Label();
            this.ContactBox = new System.Windows.Forms.TextBox();
            this.icmsValueLabel = new System.Windows.Forms.Label();
            this.DistrictBox = new System.Windows.Forms.TextBox();
            this.addressLabel = new System.Windows.Forms.Label();
            this.AddressBox = new System.Windows.Forms.TextBox();
            this.phoneLabel = new System.Windows.Forms.Label();
            this.CompanyNameBox = new System.Windows.Forms.TextBox();
            this.CheckIcmsBase = new System.Windows.Forms.CheckBox();
            this.ApproximateTaxCheck = new System.Windows.Forms.CheckBox();
            this.CheckIcmsStRetention = new System.Windows.Forms.CheckBox();
            this.ButtonGenerate = new System.Windows.Forms.Button();
            this.AddItemButton = new System.Windows.Forms.Button();
            this.mainTabs = new System.Windows.Forms.TabControl();
            this.icmsTabPage = new System.Windows.Forms.TabPage();
            this.pisCofinsTabPage = new System.Windows.Forms.TabPage();
            this.companyGroup = new System.Windows.Forms.GroupBox();
            this.supplierPhoneLabel = new System.Windows.Forms.Label();
            this.ClientNameBox = new System.Windows.Forms.TextBox();
            this.supplierLookupButton = new System.Windows.Forms.Button();
            this.documentLabel = new System.Windows.Forms.Label();
            this.IcmsBaseBox = new System.Windows.Forms.TextBox();
            this.taxRegimeLabel = new System.Windows.Forms.Label();
            this.ReductionBaseRateBox = new System.Windows.Forms.TextBox();
            this.cityCodeLabel = new System.Windows.Forms.Label();
            this.IcmsRateBox = new System.Windows.Forms.TextBox();
            this.emailLabelField = new System.Windows.Forms.Label();
            this.IcmsValue = new System.Windows.Forms.TextBox();
            this.paymentGroup = new System.Windows.Forms.GroupBox();
            this.paymentReferenceLabel = new System.Windows.Forms.Label();
            this.ClientCodeBox = new System.Windows.Forms.TextBox();
            this.summaryButton = new System.Windows.Forms.Button();
            this.installmentLabel = new System.Windows.Forms.Label();
            this.IpiValue = new System.Windows.Forms.TextBox();
            this.installmentCountLabel = new System.Windows.Forms.Label();
            this.CofinsValue = new System.Windows.Forms.TextBox();
            this.summaryCodeLabel = new System.Windows.Forms.Label();
            this.IcmsStRateBox = new System.Windows.Forms.TextBox();
            this.summaryNotesLabel = new System.Windows.Forms.Label();
            this.IcmsStValueBox = new System.Windows.Forms.TextBox();
            this.OptionsPanel = new System.Windows.Forms.Panel();
            this.summaryReferenceLabel = new System.Windows.Forms.Label();
            this.IcmsStRetBaseBox = new System.Windows.Forms.TextBox();
            this.summaryLabel = new System.Windows.Forms.Label();
            this.IcmsStRetValueBox = new System.Windows.Forms.TextBox();
            this.summaryTaxTextBox = new System.Windows.Forms.Label();
            this.IcmsStDestBaseBox = new System.Windows.Forms.TextBox();
            this.transportNotesLabel = new System.Windows.Forms.Label();
            this.IcmsStDestValueBox = new System.Windows.Forms.TextBox();
            this.pisCofinsGroup = new System.Windows.Forms.GroupBox();
            this.pisCofinsCodeLabel = new System.Windows.Forms.Label();
            this.CstPisBox = new System.Windows.Forms.TextBox();
            this.pisCofinsLookupButton = new System.Windows.Forms.Button();
            this.pisCofinsBaseLabel = new System.Windows.Forms.Label();
            this.PisBaseBox = new System.Windows.Forms.TextBox();
            this.pisCofinsRateLabel = new System.Windows.Forms.Label();
            this.PisRateBox = new System.Windows.Forms.TextBox();
            this.pisCofinsValueLabel = new System.Windows.Forms.Label();
            this.CityNameBox = new System.Windows.Forms.TextBox();
            this.ipiGroup = new System.Windows.Forms.GroupBox();
            this.cstTaxLabel = new System.Windows.Forms.Label();
            this.CstCofinsBox = new System.Windows.Forms.TextBox();
            this.cstTaxLookupButton = new System.Windows.Forms.Button();
            this.supplierEmailLabel = new System.Windows.Forms.Label();
            this.CofinsBaseBox = new System.Windows.Forms.TextBox();
            this.transportRntrcLabel = new System.Windows.Forms.Label();
            this.CofinsRateBox = new System.Windows.Forms.TextBox();
            this.issueDateLabel = new System.Windows.Forms.Label();
            this.CofinsValueBox = new System.Windows.Forms.TextBox();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.ecfPanel = new System.Windows.Forms.Panel();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.ecfNumberInput = new System.Windows.Forms.NumericUpDown();
            this.taxAmountLabel = new System.Windows.Forms.Label();
            this.couponCodeTextBox = new System.Windows.Forms.TextBox();
            this.couponDateLabel = new System.Windows.Forms.Label();
            this.couponDatePicker = new System.Windows.Forms.DateTimePicker();
            this.saveButton = new System.Windows.Forms.Button();
            this.supplierClearButton = new System.Windows.Forms.Button();
            this.EcfItemsList = new System.Windows.Forms.ListView();
            this.logLabel = new System.Windows.Forms.Label();
            this.AccessKeyBox2 = new System.Windows.Forms.TextBox();
            this.referenceKeysListView = new System.Windows.Forms.ListView();
            this.logCountLabel = new System.Windows.Forms.Label();
            this.notesLabel = new System.Windows.Forms.Label();
            this.additionalInfoBox = new System.Windows.Forms.TextBox();
            this.complementCountLabel = new System.Windows.Forms.Label();
            this.logClearButton = new System.Windows.Forms.Button();
            this.totalsLabel = new System.Windows.Forms.Label();
            this.summaryTotalLabel = new System.Windows.Forms.Label();
            this.emissionDateLabel = new System.Windows.Forms.Label();
            this.summaryDiscountLabel = new System.Windows.Forms.Label();
            this.discountLabel = new System.Windows.Forms.Label();
            this.summaryTaxLabel = new System.Windows.Forms.Label();
            this.customerLabel = new System.Windows.Forms.Label();
            this.summaryPaidLabel = new System.Windows.Forms.Label();
            this.carrierDocumentTextBox = new System.Windows.Forms.TextBox();
            this.summaryChangeLabel = new System.Windows.Forms.Label();
            this.carrierNameTextBox = new System.Windows.Forms.TextBox();
            this.summaryDueLabel = new System.Windows.Forms.Label();
            this.supplierDocumentTextBox = new System.Windows.Forms.TextBox();
            this.lowerPanel = new System.Windows.Forms.Panel();
            this.summaryNetLabel = new System.Windows.Forms.Label();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.recalculateButton = new System.Windows.Forms.Button();
            this.ActionButton = new System.Windows.Forms.Button();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.footerLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newNoteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.editMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deleteMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemCodeHeader = new System.Windows.Forms.ColumnHeader();
            this.itemDescriptionHeader = new System.Windows.Forms.ColumnHeader();
            this.itemQuantityHeader = new System.Windows.Forms.ColumnHeader();
            this.itemUnitPriceHeader = new System.Windows.Forms.ColumnHeader();
            this.itemTotalHeader = new System.Windows.Forms.ColumnHeader();
            this.itemTaxHeader = new System.Windows.Forms.ColumnHeader();
            this.editMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentDateHeader = new System.Windows.Forms.ColumnHeader();
            this.clearRecipientMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxNameHeader = new System.Windows.Forms.ColumnHeader();
            this.taxValueHeader = new System.Windows.Forms.ColumnHeader();
            this.taxMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taxImportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportXmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.optionsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couponDateColumn = new System.Windows.Forms.ColumnHeader();
            this.summaryMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.summaryPrintMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logMessageHeader = new System.Windows.Forms.ColumnHeader();
            this.deleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.duplicateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.logSettingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsMenuStrip = new System.Windows.Forms.MenuStrip();
            this.itemContextMenu = new System.Windows.Forms.ContextMenuStrip(this.ComponentContainer);
            this.helpToolTip = new System.Windows.Forms.ToolTip(this.ComponentContainer);
            this.clockTimer = new System.Windows.Forms.Timer(this.ComponentContainer);
            this.itemsMenuStrip.SuspendLayout();
            this.itemContextMenu.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            this.MainTabs.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.paymentsTabPage.SuspendLayout();
            this.transportTabPage.SuspendLayout();
            this.transportGroup.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.generalTabPage.SuspendLayout();
            this.itemsTabPage.SuspendLayout();
            this.summaryTabPage.SuspendLayout();
            this.mainTabs.SuspendLayout();
            this.icmsTabPage.SuspendLayout();
            this.pisCofinsTabPage.SuspendLayout();
            this.companyGroup.SuspendLayout();
            this.paymentGroup.SuspendLayout();
            this.OptionsPanel.SuspendLayout();
            this.pisCofinsGroup.SuspendLayout();
            this.ipiGroup.SuspendLayout();
            this.ecfPanel.SuspendLayout();
            this.lowerPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // itemsMenuStrip
            // 
            this.itemsMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.editMenuItem,
            this.taxMenuItem,
            this.helpMenuItem,
            this.clearRecipientMenuItem,
            this.exitMenuItem});
            this.itemsMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.itemsMenuStrip.Name = "itemsMenuStrip";
            this.itemsMenuStrip.Size = new System.Drawing.Size(1180, 24);
            this.itemsMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNoteMenuItem,
            this.editMenuItem2,
            this.saveMenuItem,
            this.fileMenuSeparator,
            this.deleteMenuItem,
            this.duplicateMenuItem,
            this.closeMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Arquivo";
            // 
            // newNoteMenuItem
            // 
            this.newNoteMenuItem.Name = "newNoteMenuItem";
            this.newNoteMenuItem.Text = "Nova Nota";
            // 
            // editMenuItem2
            // 
            this.editMenuItem2.Name = "editMenuItem2";
            this.editMenuItem2.Text = "Abrir Nota...";
            // 
            // saveMenuItem
            // 
            this.saveMenuItem.Name = "saveMenuItem";
            this.saveMenuItem.Text = "Gravar Nota";
            // 
            // fileMenuSeparator
            // 
            this.fileMenuSeparator.Name = "fileMenuSeparator";
            // 
            // deleteMenuItem
            // 
            this.deleteMenuItem.Name = "deleteMenuItem";
            this.deleteMenuItem.Text = "Importar XML de NF-e / NFC-e...";
            // 
            // duplicateMenuItem
            // 
            this.duplicateMenuItem.Name = "duplicateMenuItem";
            this.duplicateMenuItem.Text = "Exportação de Notas...";
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Text = "Sair";
            // 
            // editMenuItem
            // 
            this.editMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportMenuItem,
            this.deleteMenuItem2,
            this.cancelMenuItem,
            this.summaryMenuItem,
            this.summaryPrintMenuItem});
            this.editMenuItem.Name = "editMenuItem";
            this.editMenuItem.Text = "Cadastros";
            // 
            // reportMenuItem
            // 
            this.reportMenuItem.Name = "reportMenuItem";
            this.reportMenuItem.Text = "Empresa...";
            // 
            // deleteMenuItem2
            // 
            this.deleteMenuItem2.Name = "deleteMenuItem2";
            this.deleteMenuItem2.Text = "Pessoas...";
            // 
            // cancelMenuItem
            // 
            this.cancelMenuItem.Name = "cancelMenuItem";
            this.cancelMenuItem.Text = "Itens...";
            // 
            // summaryMenuItem
            // 
            this.summaryMenuItem.Name = "summaryMenuItem";
            this.summaryMenuItem.Text = "Códigos CEST...";
            // 
            // summaryPrintMenuItem
            // 
            this.summaryPrintMenuItem.Name = "summaryPrintMenuItem";
            this.summaryPrintMenuItem.Text = "Códigos ANP...";
            // 
            // taxMenuItem
            // 
            this.taxMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.taxSettingsMenuItem,
            this.toolsMenuSeparator,
            this.taxImportMenuItem,
            this.exportMenuItem,
            this.exportXmlMenuItem,
            this.taxReportMenuItem,
            this.logSettingsMenuItem});
            this.taxMenuItem.Name = "taxMenuItem";
            this.taxMenuItem.Text = "Ferramentas";
            // 
            // taxSettingsMenuItem
            // 
            this.taxSettingsMenuItem.Name = "taxSettingsMenuItem";
            this.taxSettingsMenuItem.Text = "Configurações...";
            // 
            // toolsMenuSeparator
            // 
            this.toolsMenuSeparator.Name = "toolsMenuSeparator";
            // 
            // taxImportMenuItem
            // 
            this.taxImportMenuItem.Name = "taxImportMenuItem";
            this.taxImportMenuItem.Text = "Importar XML...";
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Text = "Exportar Notas...";
            // 
            // exportXmlMenuItem
            // 
            this.exportXmlMenuItem.Name = "exportXmlMenuItem";
            this.exportXmlMenuItem.Text = "Backup do Banco de Dados";
            // 
            // taxReportMenuItem
            // 
            this.taxReportMenuItem.Name = "taxReportMenuItem";
            this.taxReportMenuItem.Text = "Limpar Complemento";
            // 
            // logSettingsMenuItem
            // 
            this.logSettingsMenuItem.Name = "logSettingsMenuItem";
            this.logSettingsMenuItem.Text = "Recalcular Totais";
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.printMenuItem,
            this.optionsMenuItem,
            this.helpMenuSeparator,
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "Ajuda";
            // 
            // printMenuItem
            // 
            this.printMenuItem.Name = "printMenuItem";
            this.printMenuItem.Text = "Manual da Nota Fiscal";
            // 
            // optionsMenuItem
            // 
            this.optionsMenuItem.Name = "optionsMenuItem";
            this.optionsMenuItem.Text = "Manual do Sistema";
            // 
            // helpMenuSeparator
            // 
            this.helpMenuSeparator.Name = "helpMenuSeparator";
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = "aboutMenuItem";
            this.aboutMenuItem.Text = "Sobre";
            // 
            // clearRecipientMenuItem
            // 
            this.clearRecipientMenuItem.Name = "clearRecipientMenuItem";
            this.clearRecipientMenuItem.Text = "Limpar Destinatário";
            // 
            // exitMenuItem
            // 
            this.exitMenuItem.Name = "exitMenuItem";
            this.exitMenuItem.Text = "Sair";
            // 
            // itemContextMenu
            // 
            this.itemContextMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contextEditMenuItem,
            this.contextDeleteMenuItem});
            this.itemContextMenu.Name = "itemContextMenu";
            // 
            // contextEditMenuItem
            // 
            this.contextEditMenuItem.Name = "contextEditMenuItem";
            this.contextEditMenuItem.Text = "Editar Produto...";
            // 
            // contextDeleteMenuItem
            // 
            this.contextDeleteMenuItem.Name = "contextDeleteMenuItem";
            this.contextDeleteMenuItem.Text = "Remover Item";
            // 
            // itemCodeHeader
            // 
            this.itemCodeHeader.Text = "Item";
            this.itemCodeHeader.Width = 45;
            // 
            // itemTaxHeader
            // 
            this.itemTaxHeader.Text = "Código";
            this.itemTaxHeader.Width = 90;
            // 
            // itemDescriptionHeader
            // 
            this.itemDescriptionHeader.Text = "Descrição";
            this.itemDescriptionHeader.Width = 420;
            // 
            // itemQuantityHeader
            // 
            this.itemQuantityHeader.Text = "Qtde";
            this.itemQuantityHeader.Width = 90;
            // 
            // itemUnitPriceHeader
            // 
            this.itemUnitPriceHeader.Text = "Vlr. Unit.";
            this.itemUnitPriceHeader.Width = 100;
            // 
            // paymentDateHeader
            // 
            this.paymentDateHeader.Text = "Acrésc./Desc.";
            this.paymentDateHeader.Width = 100;
            // 
            // itemTotalHeader
            // 
            this.itemTotalHeader.Text = "Subtotal";
            this.itemTotalHeader.Width = 110;
            // 
            // taxNameHeader
            // 
            this.taxNameHeader.Text = "ECF";
            this.taxNameHeader.Width = 60;
            // 
            // taxValueHeader
            // 
            this.taxValueHeader.Text = "COO";
            this.taxValueHeader.Width = 90;
            // 
            // couponDateColumn
            // 
            this.couponDateColumn.Text = "";
            this.couponDateColumn.Width = 110;
            // 
            // logMessageHeader
            // 
            this.logMessageHeader.Text = "Chave de Acesso";
            this.logMessageHeader.Width = 320;
            // 
            // issuerLabel
            // 
            this.issuerLabel.AutoSize = true;
            this.issuerLabel.Location = new System.Drawing.Point(10, 32);
            this.issuerLabel.Name = "issuerLabel";
            this.issuerLabel.TabIndex = 1;
            this.issuerLabel.Text = "Empresa:";
            // 
            // companyNameDisplayLabel
            // 
            this.companyNameDisplayLabel.AutoSize = true;
            this.companyNameDisplayLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.companyNameDisplayLabel.Location = new System.Drawing.Point(75, 32);
            this.companyNameDisplayLabel.Name = "companyNameDisplayLabel";
            this.companyNameDisplayLabel.TabIndex = 2;
            this.companyNameDisplayLabel.Text = "";
            // 
            // expiredNoticeLabel
            // 
            this.expiredNoticeLabel.AutoSize = true;
            this.expiredNoticeLabel.ForeColor = System.Drawing.Color.Red;
            this.expiredNoticeLabel.Location = new System.Drawing.Point(700, 32);
            this.expiredNoticeLabel.Name = "expiredNoticeLabel";
            this.expiredNoticeLabel.TabIndex = 3;
            this.expiredNoticeLabel.Text = "Versão de avaliação expirada.";
            // 
            // headerLabel
            // 
            this.headerLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.headerLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.headerLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.headerLabel.Location = new System.Drawing.Point(10, 58);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(560, 24);
            this.headerLabel.TabIndex = 4;
            this.headerLabel.Text = "[Clique (Enter) para escolher o destinatário.]";
            // 
            // recipientCodeBox
            // 
            this.recipientCodeBox.Location = new System.Drawing.Point(580, 59);
            this.recipientCodeBox.Name = "recipientCodeBox";
            this.recipientCodeBox.Size = new System.Drawing.Size(100, 23);
            this.recipientCodeBox.TabIndex = 5;
            // 
            // searchButton
            // 
            this.searchButton.Location = new System.Drawing.Point(685, 58);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(80, 25);
            this.searchButton.TabIndex = 6;
            this.searchButton.Text = "Carregar";
            this.searchButton.UseVisualStyleBackColor = true;
            // 
            // addTaxButton
            // 
            this.addTaxButton.Location = new System.Drawing.Point(770, 58);
            this.addTaxButton.Name = "addTaxButton";
            this.addTaxButton.Size = new System.Drawing.Size(150, 25);
            this.addTaxButton.TabIndex = 7;
            this.addTaxButton.Text = "Buscar Destinatário";
            this.addTaxButton.UseVisualStyleBackColor = true;
            // 
            // detailsPanel
            // 
            this.detailsPanel.Controls.Add(this.MainTabs);
            this.detailsPanel.Controls.Add(this.mainTabControl);
            this.detailsPanel.AutoScroll = true;
            this.detailsPanel.Location = new System.Drawing.Point(0, 88);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(1180, 640);
            this.detailsPanel.TabIndex = 8;
            // 
            // MainTabs
            // 
            this.MainTabs.Controls.Add(this.detailsTabPage);
            this.MainTabs.Controls.Add(this.paymentsTabPage);
            this.MainTabs.Controls.Add(this.transportTabPage);
            this.MainTabs.Location = new System.Drawing.Point(5, 0);
            this.MainTabs.Name = "MainTabs";
            this.MainTabs.Size = new System.Drawing.Size(1170, 180);
            this.MainTabs.TabIndex = 9;
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.numberLabel);
            this.detailsTabPage.Controls.Add(this.InvoiceNumberBox);
            this.detailsTabPage.Controls.Add(this.noteTypeLabel);
            this.detailsTabPage.Controls.Add(this.SeriesBox);
            this.detailsTabPage.Controls.Add(this.dateLabel);
            this.detailsTabPage.Controls.Add(this.issueDatePicker2);
            this.detailsTabPage.Controls.Add(this.emailLabel);
            this.detailsTabPage.Controls.Add(this.exitDatePicker);
            this.detailsTabPage.Controls.Add(this.operationLabel);
            this.detailsTabPage.Controls.Add(this.PurposeCombo);
            this.detailsTabPage.Controls.Add(this.operationNatureLabel);
            this.detailsTabPage.Controls.Add(this.OperationNatureBox);
            this.detailsTabPage.Controls.Add(this.complementLabel);
            this.detailsTabPage.Controls.Add(this.ReferenceKeyBox);
            this.detailsTabPage.Controls.Add(this.issueDatePicker);
            this.detailsTabPage.Controls.Add(this.cstLabel);
            this.detailsTabPage.Controls.Add(this.DestinationIndicatorBox);
            this.detailsTabPage.Controls.Add(this.cofinsRateLookupButton);
            this.detailsTabPage.Controls.Add(this.districtLabel);
            this.detailsTabPage.Controls.Add(this.PresenceIndicatorBox);
            this.detailsTabPage.Controls.Add(this.cstLookupButton);
            this.detailsTabPage.Controls.Add(this.cityLabel);
            this.detailsTabPage.Controls.Add(this.XmlVersionBox);
            this.detailsTabPage.Controls.Add(this.icmsRateButton);
            this.detailsTabPage.Controls.Add(this.stateLabel);
            this.detailsTabPage.Controls.Add(this.FinalConsumerBox);
            this.detailsTabPage.Controls.Add(this.pisRateButton);
            this.detailsTabPage.Controls.Add(this.zipCodeLabel);
            this.detailsTabPage.Controls.Add(this.FreightModeBox);
            this.detailsTabPage.Controls.Add(this.ipiLookupButton);
            this.detailsTabPage.Controls.Add(this.stateRegistrationLabel);
            this.detailsTabPage.Controls.Add(this.DocumentTypeBox);
            this.detailsTabPage.Controls.Add(this.installmentButton);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.TabIndex = 10;
            this.detailsTabPage.Text = "Dados da Nota";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            // 
            // paymentsTabPage
            // 
            this.paymentsTabPage.Controls.Add(this.paymentMethodLabel);
            this.paymentsTabPage.Controls.Add(this.DescriptionBox);
            this.paymentsTabPage.Controls.Add(this.ibptLookupButton);
            this.paymentsTabPage.Controls.Add(this.paymentAmountLabel);
            this.paymentsTabPage.Controls.Add(this.OperationBox);
            this.paymentsTabPage.Controls.Add(this.paymentStatusLabel);
            this.paymentsTabPage.Controls.Add(this.IssuedNfBox);
            this.paymentsTabPage.Controls.Add(this.paymentDueLabel);
            this.paymentsTabPage.Controls.Add(this.CancelledNfBox);
            this.paymentsTabPage.Controls.Add(this.paymentNotesLabel);
            this.paymentsTabPage.Controls.Add(this.deniedNoteTextBox);
            this.paymentsTabPage.Controls.Add(this.ExtraLabel);
            this.paymentsTabPage.Controls.Add(this.AccessKeyBox);
            this.paymentsTabPage.Controls.Add(this.StatusLabel);
            this.paymentsTabPage.Controls.Add(this.CheckDigitBox);
            this.paymentsTabPage.Controls.Add(this.CancelButton);
            this.paymentsTabPage.Name = "paymentsTabPage";
            this.paymentsTabPage.TabIndex = 11;
            this.paymentsTabPage.Text = "Pagamento e Situação";
            this.paymentsTabPage.UseVisualStyleBackColor = true;
            // 
            // transportTabPage
            // 
            this.transportTabPage.Controls.Add(this.transportGroup);
            this.transportTabPage.Name = "transportTabPage";
            this.transportTabPage.TabIndex = 12;
            this.transportTabPage.Text = "Transporte";
            this.transportTabPage.UseVisualStyleBackColor = true;
            // 
            // numberLabel
            // 
            this.numberLabel.AutoSize = true;
            this.numberLabel.Location = new System.Drawing.Point(5, 11);
            this.numberLabel.Name = "numberLabel";
            this.numberLabel.TabIndex = 13;
            this.numberLabel.Text = "Número:";
            // 
            // InvoiceNumberBox
            // 
            this.InvoiceNumberBox.MaxLength = 9;
            this.InvoiceNumberBox.Location = new System.Drawing.Point(70, 8);
            this.InvoiceNumberBox.Name = "InvoiceNumberBox";
            this.InvoiceNumberBox.Size = new System.Drawing.Size(90, 23);
            this.InvoiceNumberBox.TabIndex = 14;
            // 
            // noteTypeLabel
            // 
            this.noteTypeLabel.AutoSize = true;
            this.noteTypeLabel.Location = new System.Drawing.Point(170, 11);
            this.noteTypeLabel.Name = "noteTypeLabel";
            this.noteTypeLabel.TabIndex = 15;
            this.noteTypeLabel.Text = "Série:";
            // 
            // SeriesBox
            // 
            this.SeriesBox.MaxLength = 3;
            this.SeriesBox.Location = new System.Drawing.Point(215, 8);
            this.SeriesBox.Name = "SeriesBox";
            this.SeriesBox.Size = new System.Drawing.Size(50, 23);
            this.SeriesBox.TabIndex = 16;
            // 
            // dateLabel
            // 
            this.dateLabel.AutoSize = true;
            this.dateLabel.Location = new System.Drawing.Point(275, 11);
            this.dateLabel.Name = "dateLabel";
            this.dateLabel.TabIndex = 17;
            this.dateLabel.Text = "Emissão:";
            // 
            // issueDatePicker2
            // 
            this.issueDatePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.issueDatePicker2.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.issueDatePicker2.Location = new System.Drawing.Point(335, 8);
            this.issueDatePicker2.Name = "issueDatePicker2";
            this.issueDatePicker2.Size = new System.Drawing.Size(170, 23);
            this.issueDatePicker2.TabIndex = 18;
            // 
            // emailLabel
            // 
            this.emailLabel.AutoSize = true;
            this.emailLabel.Location = new System.Drawing.Point(515, 11);
            this.emailLabel.Name = "emailLabel";
            this.emailLabel.TabIndex = 19;
            this.emailLabel.Text = "Saída:";
            // 
            // exitDatePicker
            // 
            this.exitDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.exitDatePicker.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.exitDatePicker.Location = new System.Drawing.Point(560, 8);
            this.exitDatePicker.Name = "exitDatePicker";
            this.exitDatePicker.Size = new System.Drawing.Size(170, 23);
            this.exitDatePicker.TabIndex = 20;
            // 
            // operationLabel
            // 
            this.operationLabel.AutoSize = true;
            this.operationLabel.Location = new System.Drawing.Point(740, 11);
            this.operationLabel.Name = "operationLabel";
            this.operationLabel.TabIndex = 21;
            this.operationLabel.Text = "Finalidade:";
            // 
            // PurposeCombo
            // 
            this.PurposeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PurposeCombo.Items.AddRange(new object[] { "1 - NF-e normal", "2 - NF-e complementar", "3 - NF-e de ajuste", "4 - Devolução de mercadoria" });
            this.PurposeCombo.Location = new System.Drawing.Point(815, 8);
            this.PurposeCombo.Name = "PurposeCombo";
            this.PurposeCombo.Size = new System.Drawing.Size(200, 23);
            this.PurposeCombo.TabIndex = 22;
            // 
            // operationNatureLabel
            // 
            this.operationNatureLabel.AutoSize = true;
            this.operationNatureLabel.Location = new System.Drawing.Point(5, 41);
            this.operationNatureLabel.Name = "operationNatureLabel";
            this.operationNatureLabel.TabIndex = 23;
            this.operationNatureLabel.Text = "Natureza da Operação:";
            // 
            // OperationNatureBox
            // 
            this.OperationNatureBox.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.OperationNatureBox.MaxLength = 60;
            this.OperationNatureBox.Location = new System.Drawing.Point(150, 38);
            this.OperationNatureBox.Name = "OperationNatureBox";
            this.OperationNatureBox.Size = new System.Drawing.Size(380, 23);
            this.OperationNatureBox.TabIndex = 24;
            // 
            // complementLabel
            // 
            this.complementLabel.AutoSize = true;
            this.complementLabel.Location = new System.Drawing.Point(540, 41);
            this.complementLabel.Name = "complementLabel";
            this.complementLabel.TabIndex = 25;
            this.complementLabel.Text = "Chave / Data Ref.:";
            // 
            // ReferenceKeyBox
            // 
            this.ReferenceKeyBox.MaxLength = 44;
            this.ReferenceKeyBox.Location = new System.Drawing.Point(655, 38);
            this.ReferenceKeyBox.Name = "ReferenceKeyBox";
            this.ReferenceKeyBox.Size = new System.Drawing.Size(295, 23);
            this.ReferenceKeyBox.TabIndex = 26;
            // 
            // issueDatePicker
            // 
            this.issueDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.issueDatePicker.Location = new System.Drawing.Point(955, 38);
            this.issueDatePicker.Name = "issueDatePicker";
            this.issueDatePicker.Size = new System.Drawing.Size(130, 23);
            this.issueDatePicker.TabIndex = 27;
            // 
            // cstLabel
            // 
            this.cstLabel.AutoSize = true;
            this.cstLabel.Location = new System.Drawing.Point(5, 71);
            this.cstLabel.Name = "cstLabel";
            this.cstLabel.TabIndex = 28;
            this.cstLabel.Text = "Destino:";
            // 
            // DestinationIndicatorBox
            // 
            this.DestinationIndicatorBox.Location = new System.Drawing.Point(100, 68);
            this.DestinationIndicatorBox.Name = "DestinationIndicatorBox";
            this.DestinationIndicatorBox.Size = new System.Drawing.Size(150, 23);
            this.DestinationIndicatorBox.TabIndex = 29;
            // 
            // cofinsRateLookupButton
            // 
            this.cofinsRateLookupButton.Location = new System.Drawing.Point(252, 67);
            this.cofinsRateLookupButton.Name = "cofinsRateLookupButton";
            this.cofinsRateLookupButton.Size = new System.Drawing.Size(28, 25);
            this.cofinsRateLookupButton.TabIndex = 30;
            this.cofinsRateLookupButton.Text = "...";
            this.cofinsRateLookupButton.UseVisualStyleBackColor = true;
            // 
            // districtLabel
            // 
            this.districtLabel.AutoSize = true;
            this.districtLabel.Location = new System.Drawing.Point(290, 71);
            this.districtLabel.Name = "districtLabel";
            this.districtLabel.TabIndex = 31;
            this.districtLabel.Text = "Presença:";
            // 
            // PresenceIndicatorBox
            // 
            this.PresenceIndicatorBox.Location = new System.Drawing.Point(385, 68);
            this.PresenceIndicatorBox.Name = "PresenceIndicatorBox";
            this.PresenceIndicatorBox.Size = new System.Drawing.Size(150, 23);
            this.PresenceIndicatorBox.TabIndex = 32;
            // 
            // cstLookupButton
            // 
            this.cstLookupButton.Location = new System.Drawing.Point(537, 67);
            this.cstLookupButton.Name = "cstLookupButton";
            this.cstLookupButton.Size = new System.Drawing.Size(28, 25);
            this.cstLookupButton.TabIndex = 33;
            this.cstLookupButton.Text = "...";
            this.cstLookupButton.UseVisualStyleBackColor = true;
            // 
            // cityLabel
            // 
            this.cityLabel.AutoSize = true;
            this.cityLabel.Location = new System.Drawing.Point(575, 71);
            this.cityLabel.Name = "cityLabel";
            this.cityLabel.TabIndex = 34;
            this.cityLabel.Text = "Versão XML:";
            // 
            // XmlVersionBox
            // 
            this.XmlVersionBox.Location = new System.Drawing.Point(670, 68);
            this.XmlVersionBox.Name = "XmlVersionBox";
            this.XmlVersionBox.Size = new System.Drawing.Size(150, 23);
            this.XmlVersionBox.TabIndex = 35;
            // 
            // icmsRateButton
            // 
            this.icmsRateButton.Location = new System.Drawing.Point(822, 67);
            this.icmsRateButton.Name = "icmsRateButton";
            this.icmsRateButton.Size = new System.Drawing.Size(28, 25);
            this.icmsRateButton.TabIndex = 36;
            this.icmsRateButton.Text = "...";
            this.icmsRateButton.UseVisualStyleBackColor = true;
            // 
            // stateLabel
            // 
            this.stateLabel.AutoSize = true;
            this.stateLabel.Location = new System.Drawing.Point(860, 71);
            this.stateLabel.Name = "stateLabel";
            this.stateLabel.TabIndex = 37;
            this.stateLabel.Text = "Cons. Final:";
            // 
            // FinalConsumerBox
            // 
            this.FinalConsumerBox.Location = new System.Drawing.Point(955, 68);
            this.FinalConsumerBox.Name = "FinalConsumerBox";
            this.FinalConsumerBox.Size = new System.Drawing.Size(150, 23);
            this.FinalConsumerBox.TabIndex = 38;
            // 
            // pisRateButton
            // 
            this.pisRateButton.Location = new System.Drawing.Point(1107, 67);
            this.pisRateButton.Name = "pisRateButton";
            this.pisRateButton.Size = new System.Drawing.Size(28, 25);
            this.pisRateButton.TabIndex = 39;
            this.pisRateButton.Text = "...";
            this.pisRateButton.UseVisualStyleBackColor = true;
            // 
            // zipCodeLabel
            // 
            this.zipCodeLabel.AutoSize = true;
            this.zipCodeLabel.Location = new System.Drawing.Point(5, 101);
            this.zipCodeLabel.Name = "zipCodeLabel";
            this.zipCodeLabel.TabIndex = 40;
            this.zipCodeLabel.Text = "Modal. Frete:";
            // 
            // FreightModeBox
            // 
            this.FreightModeBox.Location = new System.Drawing.Point(100, 98);
            this.FreightModeBox.Name = "FreightModeBox";
            this.FreightModeBox.Size = new System.Drawing.Size(150, 23);
            this.FreightModeBox.TabIndex = 41;
            // 
            // ipiLookupButton
            // 
            this.ipiLookupButton.Location = new System.Drawing.Point(252, 97);
            this.ipiLookupButton.Name = "ipiLookupButton";
            this.ipiLookupButton.Size = new System.Drawing.Size(28, 25);
            this.ipiLookupButton.TabIndex = 42;
            this.ipiLookupButton.Text = "...";
            this.ipiLookupButton.UseVisualStyleBackColor = true;
            // 
            // stateRegistrationLabel
            // 
            this.stateRegistrationLabel.AutoSize = true;
            this.stateRegistrationLabel.Location = new System.Drawing.Point(290, 101);
            this.stateRegistrationLabel.Name = "stateRegistrationLabel";
            this.stateRegistrationLabel.TabIndex = 43;
            this.stateRegistrationLabel.Text = "Tipo da NF:";
            // 
            // DocumentTypeBox
            // 
            this.DocumentTypeBox.Location = new System.Drawing.Point(385, 98);
            this.DocumentTypeBox.Name = "DocumentTypeBox";
            this.DocumentTypeBox.Size = new System.Drawing.Size(150, 23);
            this.DocumentTypeBox.TabIndex = 44;
            // 
            // installmentButton
            // 
            this.installmentButton.Location = new System.Drawing.Point(537, 97);
            this.installmentButton.Name = "installmentButton";
            this.installmentButton.Size = new System.Drawing.Size(28, 25);
            this.installmentButton.TabIndex = 45;
            this.installmentButton.Text = "...";
            this.installmentButton.UseVisualStyleBackColor = true;
            // 
            // paymentMethodLabel
            // 
            this.paymentMethodLabel.AutoSize = true;
            this.paymentMethodLabel.Location = new System.Drawing.Point(5, 11);
            this.paymentMethodLabel.Name = "paymentMethodLabel";
            this.paymentMethodLabel.TabIndex = 46;
            this.paymentMethodLabel.Text = "Pagamento:";
            // 
            // DescriptionBox
            // 
            this.DescriptionBox.Location = new System.Drawing.Point(100, 8);
            this.DescriptionBox.Name = "DescriptionBox";
            this.DescriptionBox.Size = new System.Drawing.Size(150, 23);
            this.DescriptionBox.TabIndex = 47;
            // 
            // ibptLookupButton
            // 
            this.ibptLookupButton.Location = new System.Drawing.Point(252, 7);
            this.ibptLookupButton.Name = "ibptLookupButton";
            this.ibptLookupButton.Size = new System.Drawing.Size(28, 25);
            this.ibptLookupButton.TabIndex = 48;
            this.ibptLookupButton.Text = "...";
            this.ibptLookupButton.UseVisualStyleBackColor = true;
            // 
            // paymentAmountLabel
            // 
            this.paymentAmountLabel.AutoSize = true;
            this.paymentAmountLabel.Location = new System.Drawing.Point(290, 11);
            this.paymentAmountLabel.Name = "paymentAmountLabel";
            this.paymentAmountLabel.TabIndex = 49;
            this.paymentAmountLabel.Text = "Valor Pago:";
            // 
            // OperationBox
            // 
            this.OperationBox.Location = new System.Drawing.Point(385, 8);
            this.OperationBox.Name = "OperationBox";
            this.OperationBox.Size = new System.Drawing.Size(120, 23);
            this.OperationBox.TabIndex = 50;
            // 
            // paymentStatusLabel
            // 
            this.paymentStatusLabel.AutoSize = true;
            this.paymentStatusLabel.Location = new System.Drawing.Point(5, 41);
            this.paymentStatusLabel.Name = "paymentStatusLabel";
            this.paymentStatusLabel.TabIndex = 51;
            this.paymentStatusLabel.Text = "Emitida:";
            // 
            // IssuedNfBox
            // 
            this.IssuedNfBox.ReadOnly = true;
            this.IssuedNfBox.Location = new System.Drawing.Point(100, 38);
            this.IssuedNfBox.Name = "IssuedNfBox";
            this.IssuedNfBox.Size = new System.Drawing.Size(60, 23);
            this.IssuedNfBox.TabIndex = 52;
            // 
            // paymentDueLabel
            // 
            this.paymentDueLabel.AutoSize = true;
            this.paymentDueLabel.Location = new System.Drawing.Point(170, 41);
            this.paymentDueLabel.Name = "paymentDueLabel";
            this.paymentDueLabel.TabIndex = 53;
            this.paymentDueLabel.Text = "Cancelada:";
            // 
            // CancelledNfBox
            // 
            this.CancelledNfBox.ReadOnly = true;
            this.CancelledNfBox.Location = new System.Drawing.Point(245, 38);
            this.CancelledNfBox.Name = "CancelledNfBox";
            this.CancelledNfBox.Size = new System.Drawing.Size(60, 23);
            this.CancelledNfBox.TabIndex = 54;
            // 
            // paymentNotesLabel
            // 
            this.paymentNotesLabel.AutoSize = true;
            this.paymentNotesLabel.Location = new System.Drawing.Point(315, 41);
            this.paymentNotesLabel.Name = "paymentNotesLabel";
            this.paymentNotesLabel.TabIndex = 55;
            this.paymentNotesLabel.Text = "Denegada:";
            // 
            // deniedNoteTextBox
            // 
            this.deniedNoteTextBox.ReadOnly = true;
            this.deniedNoteTextBox.Location = new System.Drawing.Point(390, 38);
            this.deniedNoteTextBox.Name = "deniedNoteTextBox";
            this.deniedNoteTextBox.Size = new System.Drawing.Size(60, 23);
            this.deniedNoteTextBox.TabIndex = 56;
            // 
            // ExtraLabel
            // 
            this.ExtraLabel.AutoSize = true;
            this.ExtraLabel.Location = new System.Drawing.Point(5, 71);
            this.ExtraLabel.Name = "ExtraLabel";
            this.ExtraLabel.TabIndex = 57;
            this.ExtraLabel.Text = "Chave:";
            // 
            // AccessKeyBox
            // 
            this.AccessKeyBox.ReadOnly = true;
            this.AccessKeyBox.Location = new System.Drawing.Point(100, 68);
            this.AccessKeyBox.Name = "AccessKeyBox";
            this.AccessKeyBox.Size = new System.Drawing.Size(330, 23);
            this.AccessKeyBox.TabIndex = 58;
            // 
            // StatusLabel
            // 
            this.StatusLabel.AutoSize = true;
            this.StatusLabel.Location = new System.Drawing.Point(440, 71);
            this.StatusLabel.Name = "StatusLabel";
            this.StatusLabel.TabIndex = 59;
            this.StatusLabel.Text = "DV:";
            // 
            // CheckDigitBox
            // 
            this.CheckDigitBox.ReadOnly = true;
            this.CheckDigitBox.Location = new System.Drawing.Point(470, 68);
            this.CheckDigitBox.Name = "CheckDigitBox";
            this.CheckDigitBox.Size = new System.Drawing.Size(30, 23);
            this.CheckDigitBox.TabIndex = 60;
            // 
            // CancelButton
            // 
            this.CancelButton.Location = new System.Drawing.Point(510, 67);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(150, 25);
            this.CancelButton.TabIndex = 61;
            this.CancelButton.Text = "Descartar Nota";
            this.CancelButton.UseVisualStyleBackColor = true;
            // 
            // transportGroup
            // 
            this.transportGroup.Controls.Add(this.carrierLabel);
            this.transportGroup.Controls.Add(this.CarrierNameBox);
            this.transportGroup.Controls.Add(this.carrierNameLabel);
            this.transportGroup.Controls.Add(this.CarrierCnpjBox);
            this.transportGroup.Controls.Add(this.supplierLabel);
            this.transportGroup.Controls.Add(this.CarrierStateRegistrationBox);
            this.transportGroup.Controls.Add(this.supplierAddressLabel);
            this.transportGroup.Controls.Add(this.CarrierAddressBox);
            this.transportGroup.Controls.Add(this.supplierCodeLabel);
            this.transportGroup.Controls.Add(this.CarrierCityBox);
            this.transportGroup.Controls.Add(this.supplierDocumentLabel);
            this.transportGroup.Controls.Add(this.CarrierStateBox);
            this.transportGroup.Controls.Add(this.transportPlateLabel);
            this.transportGroup.Controls.Add(this.VehiclePlateBox);
            this.transportGroup.Controls.Add(this.transportStateLabel);
            this.transportGroup.Controls.Add(this.CarrierUfCombo);
            this.transportGroup.Controls.Add(this.transportVolumeLabel);
            this.transportGroup.Controls.Add(this.VolumeBox);
            this.transportGroup.Controls.Add(this.transportWeightLabel);
            this.transportGroup.Controls.Add(this.NetWeightBox);
            this.transportGroup.Controls.Add(this.transportQuantityLabel);
            this.transportGroup.Controls.Add(this.GrossWeightBox);
            this.transportGroup.Controls.Add(this.copyVolumeButton);
            this.transportGroup.Location = new System.Drawing.Point(5, 3);
            this.transportGroup.Name = "transportGroup";
            this.transportGroup.Size = new System.Drawing.Size(1150, 140);
            this.transportGroup.TabIndex = 62;
            this.transportGroup.Text = "Transportadora";
            // 
            // carrierLabel
            // 
            this.carrierLabel.AutoSize = true;
            this.carrierLabel.Location = new System.Drawing.Point(5, 23);
            this.carrierLabel.Name = "carrierLabel";
            this.carrierLabel.TabIndex = 63;
            this.carrierLabel.Text = "Razão Social:";
            // 
            // CarrierNameBox
            // 
            this.CarrierNameBox.ReadOnly = true;
            this.CarrierNameBox.Location = new System.Drawing.Point(90, 20);
            this.CarrierNameBox.Name = "CarrierNameBox";
            this.CarrierNameBox.Size = new System.Drawing.Size(330, 23);
            this.CarrierNameBox.TabIndex = 64;
            // 
            // carrierNameLabel
            // 
            this.carrierNameLabel.AutoSize = true;
            this.carrierNameLabel.Location = new System.Drawing.Point(430, 23);
            this.carrierNameLabel.Name = "carrierNameLabel";
            this.carrierNameLabel.TabIndex = 65;
            this.carrierNameLabel.Text = "CNPJ:";
            // 
            // CarrierCnpjBox
            // 
            this.CarrierCnpjBox.ReadOnly = true;
            this.CarrierCnpjBox.Location = new System.Drawing.Point(515, 20);
            this.CarrierCnpjBox.Name = "CarrierCnpjBox";
            this.CarrierCnpjBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierCnpjBox.TabIndex = 66;
            // 
            // supplierLabel
            // 
            this.supplierLabel.AutoSize = true;
            this.supplierLabel.Location = new System.Drawing.Point(680, 23);
            this.supplierLabel.Name = "supplierLabel";
            this.supplierLabel.TabIndex = 67;
            this.supplierLabel.Text = "IE:";
            // 
            // CarrierStateRegistrationBox
            // 
            this.CarrierStateRegistrationBox.ReadOnly = true;
            this.CarrierStateRegistrationBox.Location = new System.Drawing.Point(765, 20);
            this.CarrierStateRegistrationBox.Name = "CarrierStateRegistrationBox";
            this.CarrierStateRegistrationBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierStateRegistrationBox.TabIndex = 68;
            // 
            // supplierAddressLabel
            // 
            this.supplierAddressLabel.AutoSize = true;
            this.supplierAddressLabel.Location = new System.Drawing.Point(5, 53);
            this.supplierAddressLabel.Name = "supplierAddressLabel";
            this.supplierAddressLabel.TabIndex = 69;
            this.supplierAddressLabel.Text = "Endereço:";
            // 
            // CarrierAddressBox
            // 
            this.CarrierAddressBox.ReadOnly = true;
            this.CarrierAddressBox.Location = new System.Drawing.Point(90, 50);
            this.CarrierAddressBox.Name = "CarrierAddressBox";
            this.CarrierAddressBox.Size = new System.Drawing.Size(330, 23);
            this.CarrierAddressBox.TabIndex = 70;
            // 
            // supplierCodeLabel
            // 
            this.supplierCodeLabel.AutoSize = true;
            this.supplierCodeLabel.Location = new System.Drawing.Point(430, 53);
            this.supplierCodeLabel.Name = "supplierCodeLabel";
            this.supplierCodeLabel.TabIndex = 71;
            this.supplierCodeLabel.Text = "Cidade:";
            // 
            // CarrierCityBox
            // 
            this.CarrierCityBox.ReadOnly = true;
            this.CarrierCityBox.Location = new System.Drawing.Point(515, 50);
            this.CarrierCityBox.Name = "CarrierCityBox";
            this.CarrierCityBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierCityBox.TabIndex = 72;
            // 
            // supplierDocumentLabel
            // 
            this.supplierDocumentLabel.AutoSize = true;
            this.supplierDocumentLabel.Location = new System.Drawing.Point(680, 53);
            this.supplierDocumentLabel.Name = "supplierDocumentLabel";
            this.supplierDocumentLabel.TabIndex = 73;
            this.supplierDocumentLabel.Text = "UF:";
            // 
            // CarrierStateBox
            // 
            this.CarrierStateBox.ReadOnly = true;
            this.CarrierStateBox.Location = new System.Drawing.Point(765, 50);
            this.CarrierStateBox.Name = "CarrierStateBox";
            this.CarrierStateBox.Size = new System.Drawing.Size(40, 23);
            this.CarrierStateBox.TabIndex = 74;
            // 
            // transportPlateLabel
            // 
            this.transportPlateLabel.AutoSize = true;
            this.transportPlateLabel.Location = new System.Drawing.Point(5, 83);
            this.transportPlateLabel.Name = "transportPlateLabel";
            this.transportPlateLabel.TabIndex = 75;
            this.transportPlateLabel.Text = "Placa:";
            // 
            // VehiclePlateBox
            // 
            this.VehiclePlateBox.Mask = ">LLL0A00";
            this.VehiclePlateBox.Location = new System.Drawing.Point(90, 80);
            this.VehiclePlateBox.Name = "VehiclePlateBox";
            this.VehiclePlateBox.Size = new System.Drawing.Size(90, 23);
            this.VehiclePlateBox.TabIndex = 76;
            // 
            // transportStateLabel
            // 
            this.transportStateLabel.AutoSize = true;
            this.transportStateLabel.Location = new System.Drawing.Point(190, 83);
            this.transportStateLabel.Name = "transportStateLabel";
            this.transportStateLabel.TabIndex = 77;
            this.transportStateLabel.Text = "UF Placa:";
            // 
            // CarrierUfCombo
            // 
            this.CarrierUfCombo.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            this.CarrierUfCombo.Location = new System.Drawing.Point(255, 80);
            this.CarrierUfCombo.Name = "CarrierUfCombo";
            this.CarrierUfCombo.Size = new System.Drawing.Size(60, 23);
            this.CarrierUfCombo.TabIndex = 78;
            // 
            // transportVolumeLabel
            // 
            this.transportVolumeLabel.AutoSize = true;
            this.transportVolumeLabel.Location = new System.Drawing.Point(330, 83);
            this.transportVolumeLabel.Name = "transportVolumeLabel";
            this.transportVolumeLabel.TabIndex = 79;
            this.transportVolumeLabel.Text = "Volumes:";
            // 
            // VolumeBox
            // 
            this.VolumeBox.Location = new System.Drawing.Point(415, 80);
            this.VolumeBox.Name = "VolumeBox";
            this.VolumeBox.Size = new System.Drawing.Size(70, 23);
            this.VolumeBox.TabIndex = 80;
            // 
            // transportWeightLabel
            // 
            this.transportWeightLabel.AutoSize = true;
            this.transportWeightLabel.Location = new System.Drawing.Point(500, 83);
            this.transportWeightLabel.Name = "transportWeightLabel";
            this.transportWeightLabel.TabIndex = 81;
            this.transportWeightLabel.Text = "Peso Líquido:";
            // 
            // NetWeightBox
            // 
            this.NetWeightBox.Location = new System.Drawing.Point(585, 80);
            this.NetWeightBox.Name = "NetWeightBox";
            this.NetWeightBox.Size = new System.Drawing.Size(70, 23);
            this.NetWeightBox.TabIndex = 82;
            // 
            // transportQuantityLabel
            // 
            this.transportQuantityLabel.AutoSize = true;
            this.transportQuantityLabel.Location = new System.Drawing.Point(670, 83);
            this.transportQuantityLabel.Name = "transportQuantityLabel";
            this.transportQuantityLabel.TabIndex = 83;
            this.transportQuantityLabel.Text = "Peso Bruto:";
            // 
            // GrossWeightBox
            // 
            this.GrossWeightBox.Location = new System.Drawing.Point(755, 80);
            this.GrossWeightBox.Name = "GrossWeightBox";
            this.GrossWeightBox.Size = new System.Drawing.Size(70, 23);
            this.GrossWeightBox.TabIndex = 84;
            // 
            // copyVolumeButton
            // 
            this.copyVolumeButton.Location = new System.Drawing.Point(920, 18);
            this.copyVolumeButton.Name = "copyVolumeButton";
            this.copyVolumeButton.Size = new System.Drawing.Size(200, 27);
            this.copyVolumeButton.TabIndex = 85;
            this.copyVolumeButton.Text = "Buscar Transportadora";
            this.copyVolumeButton.UseVisualStyleBackColor = true;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.generalTabPage);
            this.mainTabControl.Controls.Add(this.itemsTabPage);
            this.mainTabControl.Controls.Add(this.summaryTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(5, 183);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(1170, 455);
            this.mainTabControl.TabIndex = 86;
            // 
            // generalTabPage
            // 
            this.generalTabPage.Controls.Add(this.itemsLabel);
            this.generalTabPage.Controls.Add(this.ItemCode);
            this.generalTabPage.Controls.Add(this.companyIdLabel);
            this.generalTabPage.Controls.Add(this.ProductCode);
            this.generalTabPage.Controls.Add(this.ButtonLookup);
            this.generalTabPage.Controls.Add(this.ItemTotalLabel);
            this.generalTabPage.Controls.Add(this.ButtonConfirm);
            this.generalTabPage.Controls.Add(this.cstTaxNotesLabel);
            this.generalTabPage.Controls.Add(this.CfopBox);
            this.generalTabPage.Controls.Add(this.companyNameLabel);
            this.generalTabPage.Controls.Add(this.IcmsCstBox);
            this.generalTabPage.Controls.Add(this.ncmLabel);
            this.generalTabPage.Controls.Add(this.ItemCount);
            this.generalTabPage.Controls.Add(this.ibptLabel);
            this.generalTabPage.Controls.Add(this.unitPriceTextBox);
            this.generalTabPage.Controls.Add(this.icmsLabel);
            this.generalTabPage.Controls.Add(this.TotalValueBox);
            this.generalTabPage.Controls.Add(this.pisLabel);
            this.generalTabPage.Controls.Add(this.NcmBox);
            this.generalTabPage.Controls.Add(this.cofinsLabel);
            this.generalTabPage.Controls.Add(this.Discount);
            this.generalTabPage.Controls.Add(this.ipiLabel);
            this.generalTabPage.Controls.Add(this.FreightValueBox);
            this.generalTabPage.Controls.Add(this.issLabel);
            this.generalTabPage.Controls.Add(this.TaxLabel);
            this.generalTabPage.Controls.Add(this.cstTaxBaseLabel);
            this.generalTabPage.Controls.Add(this.DocumentBox);
            this.generalTabPage.Controls.Add(this.cofinsRateButton);
            this.generalTabPage.Controls.Add(this.ncmTextBox);
            this.generalTabPage.Controls.Add(this.StateRegistrationBox);
            this.generalTabPage.Controls.Add(this.cestLabel);
            this.generalTabPage.Controls.Add(this.CestBox);
            this.generalTabPage.Controls.Add(this.ibptTextBox);
            this.generalTabPage.Controls.Add(this.EanBox);
            this.generalTabPage.Controls.Add(this.cstTaxRateLabel);
            this.generalTabPage.Controls.Add(this.EmailBox);
            this.generalTabPage.Controls.Add(this.extraInfoLabel);
            this.generalTabPage.Controls.Add(this.ContactBox);
            this.generalTabPage.Controls.Add(this.icmsValueLabel);
            this.generalTabPage.Controls.Add(this.DistrictBox);
            this.generalTabPage.Controls.Add(this.addressLabel);
            this.generalTabPage.Controls.Add(this.AddressBox);
            this.generalTabPage.Controls.Add(this.phoneLabel);
            this.generalTabPage.Controls.Add(this.CompanyNameBox);
            this.generalTabPage.Controls.Add(this.CheckIcmsBase);
            this.generalTabPage.Controls.Add(this.ApproximateTaxCheck);
            this.generalTabPage.Controls.Add(this.CheckIcmsStRetention);
            this.generalTabPage.Controls.Add(this.ButtonGenerate);
            this.generalTabPage.Controls.Add(this.AddItemButton);
            this.generalTabPage.Controls.Add(this.mainTabs);
            this.generalTabPage.Controls.Add(this.itemsListView);
            this.generalTabPage.Name = "generalTabPage";
            this.generalTabPage.TabIndex = 87;
            this.generalTabPage.Text = "Item";
            this.generalTabPage.UseVisualStyleBackColor = true;
            // 
            // itemsTabPage
            // 
            this.itemsTabPage.Controls.Add(this.ecfPanel);
            this.itemsTabPage.Controls.Add(this.logLabel);
            this.itemsTabPage.Controls.Add(this.AccessKeyBox2);
            this.itemsTabPage.Controls.Add(this.referenceKeysListView);
            this.itemsTabPage.Controls.Add(this.logCountLabel);
            this.itemsTabPage.Controls.Add(this.notesLabel);
            this.itemsTabPage.Controls.Add(this.additionalInfoBox);
            this.itemsTabPage.Controls.Add(this.complementCountLabel);
            this.itemsTabPage.Controls.Add(this.logClearButton);
            this.itemsTabPage.Name = "itemsTabPage";
            this.itemsTabPage.TabIndex = 88;
            this.itemsTabPage.Text = "Referências e Complemento";
            this.itemsTabPage.UseVisualStyleBackColor = true;
            // 
            // summaryTabPage
            // 
            this.summaryTabPage.Controls.Add(this.totalsLabel);
            this.summaryTabPage.Controls.Add(this.summaryTotalLabel);
            this.summaryTabPage.Controls.Add(this.emissionDateLabel);
            this.summaryTabPage.Controls.Add(this.summaryDiscountLabel);
            this.summaryTabPage.Controls.Add(this.discountLabel);
            this.summaryTabPage.Controls.Add(this.summaryTaxLabel);
            this.summaryTabPage.Controls.Add(this.customerLabel);
            this.summaryTabPage.Controls.Add(this.summaryPaidLabel);
            this.summaryTabPage.Controls.Add(this.carrierDocumentTextBox);
            this.summaryTabPage.Controls.Add(this.summaryChangeLabel);
            this.summaryTabPage.Controls.Add(this.carrierNameTextBox);
            this.summaryTabPage.Controls.Add(this.summaryDueLabel);
            this.summaryTabPage.Controls.Add(this.supplierDocumentTextBox);
            this.summaryTabPage.Name = "summaryTabPage";
            this.summaryTabPage.TabIndex = 89;
            this.summaryTabPage.Text = "Resumo";
            this.summaryTabPage.UseVisualStyleBackColor = true;
            // 
            // itemsLabel
            // 
            this.itemsLabel.AutoSize = true;
            this.itemsLabel.Location = new System.Drawing.Point(5, 11);
            this.itemsLabel.Name = "itemsLabel";
            this.itemsLabel.TabIndex = 90;
            this.itemsLabel.Text = "Item:";
            // 
            // ItemCode
            // 
            this.ItemCode.ReadOnly = true;
            this.ItemCode.Location = new System.Drawing.Point(45, 8);
            this.ItemCode.Name = "ItemCode";
            this.ItemCode.Size = new System.Drawing.Size(40, 23);
            this.ItemCode.TabIndex = 91;
            // 
            // companyIdLabel
            // 
            this.companyIdLabel.AutoSize = true;
            this.companyIdLabel.Location = new System.Drawing.Point(95, 11);
            this.companyIdLabel.Name = "companyIdLabel";
            this.companyIdLabel.TabIndex = 92;
            this.companyIdLabel.Text = "Produto:";
            // 
            // ProductCode
            // 
            this.ProductCode.Location = new System.Drawing.Point(155, 8);
            this.ProductCode.Name = "ProductCode";
            this.ProductCode.Size = new System.Drawing.Size(110, 23);
            this.ProductCode.TabIndex = 93;
            // 
            // ButtonLookup
            // 
            this.ButtonLookup.Location = new System.Drawing.Point(267, 7);
            this.ButtonLookup.Name = "ButtonLookup";
            this.ButtonLookup.Size = new System.Drawing.Size(28, 25);
            this.ButtonLookup.TabIndex = 94;
            this.ButtonLookup.Text = "...";
            this.ButtonLookup.UseVisualStyleBackColor = true;
            // 
            // ItemTotalLabel
            // 
            this.ItemTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ItemTotalLabel.Location = new System.Drawing.Point(300, 11);
            this.ItemTotalLabel.Name = "ItemTotalLabel";
            this.ItemTotalLabel.Size = new System.Drawing.Size(560, 20);
            this.ItemTotalLabel.TabIndex = 95;
            this.ItemTotalLabel.Text = "";
            // 
            // ButtonConfirm
            // 
            this.ButtonConfirm.Location = new System.Drawing.Point(880, 6);
            this.ButtonConfirm.Name = "ButtonConfirm";
            this.ButtonConfirm.Size = new System.Drawing.Size(270, 27);
            this.ButtonConfirm.TabIndex = 96;
            this.ButtonConfirm.Text = "Novo Item";
            this.ButtonConfirm.UseVisualStyleBackColor = true;
            // 
            // cstTaxNotesLabel
            // 
            this.cstTaxNotesLabel.AutoSize = true;
            this.cstTaxNotesLabel.Location = new System.Drawing.Point(5, 41);
            this.cstTaxNotesLabel.Name = "cstTaxNotesLabel";
            this.cstTaxNotesLabel.TabIndex = 97;
            this.cstTaxNotesLabel.Text = "CFOP:";
            // 
            // CfopBox
            // 
            this.CfopBox.MaxLength = 4;
            this.CfopBox.Location = new System.Drawing.Point(75, 38);
            this.CfopBox.Name = "CfopBox";
            this.CfopBox.Size = new System.Drawing.Size(60, 23);
            this.CfopBox.TabIndex = 98;
            // 
            // companyNameLabel
            // 
            this.companyNameLabel.AutoSize = true;
            this.companyNameLabel.Location = new System.Drawing.Point(140, 41);
            this.companyNameLabel.Name = "companyNameLabel";
            this.companyNameLabel.TabIndex = 99;
            this.companyNameLabel.Text = "CST/CSOSN:";
            // 
            // IcmsCstBox
            // 
            this.IcmsCstBox.MaxLength = 3;
            this.IcmsCstBox.Location = new System.Drawing.Point(210, 38);
            this.IcmsCstBox.Name = "IcmsCstBox";
            this.IcmsCstBox.Size = new System.Drawing.Size(50, 23);
            this.IcmsCstBox.TabIndex = 100;
            // 
            // ncmLabel
            // 
            this.ncmLabel.AutoSize = true;
            this.ncmLabel.Location = new System.Drawing.Point(265, 41);
            this.ncmLabel.Name = "ncmLabel";
            this.ncmLabel.TabIndex = 101;
            this.ncmLabel.Text = "Qtde:";
            // 
            // ItemCount
            // 
            this.ItemCount.MaxLength = 15;
            this.ItemCount.Location = new System.Drawing.Point(335, 38);
            this.ItemCount.Name = "ItemCount";
            this.ItemCount.Size = new System.Drawing.Size(90, 23);
            this.ItemCount.TabIndex = 102;
            // 
            // ibptLabel
            // 
            this.ibptLabel.AutoSize = true;
            this.ibptLabel.Location = new System.Drawing.Point(430, 41);
            this.ibptLabel.Name = "ibptLabel";
            this.ibptLabel.TabIndex = 103;
            this.ibptLabel.Text = "Vlr. Unit.:";
            // 
            // unitPriceTextBox
            // 
            this.unitPriceTextBox.MaxLength = 15;
            this.unitPriceTextBox.Location = new System.Drawing.Point(500, 38);
            this.unitPriceTextBox.Name = "unitPriceTextBox";
            this.unitPriceTextBox.Size = new System.Drawing.Size(90, 23);
            this.unitPriceTextBox.TabIndex = 104;
            // 
            // icmsLabel
            // 
            this.icmsLabel.AutoSize = true;
            this.icmsLabel.Location = new System.Drawing.Point(595, 41);
            this.icmsLabel.Name = "icmsLabel";
            this.icmsLabel.TabIndex = 105;
            this.icmsLabel.Text = "Subtotal:";
            // 
            // TotalValueBox
            // 
            this.TotalValueBox.MaxLength = 15;
            this.TotalValueBox.Location = new System.Drawing.Point(665, 38);
            this.TotalValueBox.Name = "TotalValueBox";
            this.TotalValueBox.Size = new System.Drawing.Size(90, 23);
            this.TotalValueBox.TabIndex = 106;
            // 
            // pisLabel
            // 
            this.pisLabel.AutoSize = true;
            this.pisLabel.Location = new System.Drawing.Point(760, 41);
            this.pisLabel.Name = "pisLabel";
            this.pisLabel.TabIndex = 107;
            this.pisLabel.Text = "Outros:";
            // 
            // NcmBox
            // 
            this.NcmBox.MaxLength = 15;
            this.NcmBox.Location = new System.Drawing.Point(830, 38);
            this.NcmBox.Name = "NcmBox";
            this.NcmBox.Size = new System.Drawing.Size(80, 23);
            this.NcmBox.TabIndex = 108;
            // 
            // cofinsLabel
            // 
            this.cofinsLabel.AutoSize = true;
            this.cofinsLabel.Location = new System.Drawing.Point(915, 41);
            this.cofinsLabel.Name = "cofinsLabel";
            this.cofinsLabel.TabIndex = 109;
            this.cofinsLabel.Text = "Desconto:";
            // 
            // Discount
            // 
            this.Discount.MaxLength = 15;
            this.Discount.Location = new System.Drawing.Point(985, 38);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(80, 23);
            this.Discount.TabIndex = 110;
            // 
            // ipiLabel
            // 
            this.ipiLabel.AutoSize = true;
            this.ipiLabel.Location = new System.Drawing.Point(5, 71);
            this.ipiLabel.Name = "ipiLabel";
            this.ipiLabel.TabIndex = 111;
            this.ipiLabel.Text = "Frete:";
            // 
            // FreightValueBox
            // 
            this.FreightValueBox.MaxLength = 15;
            this.FreightValueBox.Location = new System.Drawing.Point(75, 68);
            this.FreightValueBox.Name = "FreightValueBox";
            this.FreightValueBox.Size = new System.Drawing.Size(80, 23);
            this.FreightValueBox.TabIndex = 112;
            // 
            // issLabel
            // 
            this.issLabel.AutoSize = true;
            this.issLabel.Location = new System.Drawing.Point(160, 71);
            this.issLabel.Name = "issLabel";
            this.issLabel.TabIndex = 113;
            this.issLabel.Text = "Total:";
            // 
            // TaxLabel
            // 
            this.TaxLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TaxLabel.Location = new System.Drawing.Point(200, 71);
            this.TaxLabel.Name = "TaxLabel";
            this.TaxLabel.Size = new System.Drawing.Size(100, 20);
            this.TaxLabel.TabIndex = 114;
            this.TaxLabel.Text = "";
            // 
            // cstTaxBaseLabel
            // 
            this.cstTaxBaseLabel.AutoSize = true;
            this.cstTaxBaseLabel.Location = new System.Drawing.Point(305, 71);
            this.cstTaxBaseLabel.Name = "cstTaxBaseLabel";
            this.cstTaxBaseLabel.TabIndex = 115;
            this.cstTaxBaseLabel.Text = "Ind. Total:";
            // 
            // DocumentBox
            // 
            this.DocumentBox.Location = new System.Drawing.Point(375, 68);
            this.DocumentBox.Name = "DocumentBox";
            this.DocumentBox.Size = new System.Drawing.Size(40, 23);
            this.DocumentBox.TabIndex = 116;
            // 
            // cofinsRateButton
            // 
            this.cofinsRateButton.Location = new System.Drawing.Point(417, 67);
            this.cofinsRateButton.Name = "cofinsRateButton";
            this.cofinsRateButton.Size = new System.Drawing.Size(28, 25);
            this.cofinsRateButton.TabIndex = 117;
            this.cofinsRateButton.Text = "...";
            this.cofinsRateButton.UseVisualStyleBackColor = true;
            // 
            // ncmTextBox
            // 
            this.ncmTextBox.AutoSize = true;
            this.ncmTextBox.Location = new System.Drawing.Point(455, 71);
            this.ncmTextBox.Name = "ncmTextBox";
            this.ncmTextBox.TabIndex = 118;
            this.ncmTextBox.Text = "NCM:";
            // 
            // StateRegistrationBox
            // 
            this.StateRegistrationBox.ReadOnly = true;
            this.StateRegistrationBox.Location = new System.Drawing.Point(525, 68);
            this.StateRegistrationBox.Name = "StateRegistrationBox";
            this.StateRegistrationBox.Size = new System.Drawing.Size(80, 23);
            this.StateRegistrationBox.TabIndex = 119;
            // 
            // cestLabel
            // 
            this.cestLabel.AutoSize = true;
            this.cestLabel.Location = new System.Drawing.Point(610, 71);
            this.cestLabel.Name = "cestLabel";
            this.cestLabel.TabIndex = 120;
            this.cestLabel.Text = "CEST:";
            // 
            // CestBox
            // 
            this.CestBox.ReadOnly = true;
            this.CestBox.Location = new System.Drawing.Point(680, 68);
            this.CestBox.Name = "CestBox";
            this.CestBox.Size = new System.Drawing.Size(80, 23);
            this.CestBox.TabIndex = 121;
            // 
            // ibptTextBox
            // 
            this.ibptTextBox.AutoSize = true;
            this.ibptTextBox.Location = new System.Drawing.Point(765, 71);
            this.ibptTextBox.Name = "ibptTextBox";
            this.ibptTextBox.TabIndex = 122;
            this.ibptTextBox.Text = "EAN:";
            // 
            // EanBox
            // 
            this.EanBox.ReadOnly = true;
            this.EanBox.Location = new System.Drawing.Point(835, 68);
            this.EanBox.Name = "EanBox";
            this.EanBox.Size = new System.Drawing.Size(120, 23);
            this.EanBox.TabIndex = 123;
            // 
            // cstTaxRateLabel
            // 
            this.cstTaxRateLabel.AutoSize = true;
            this.cstTaxRateLabel.Location = new System.Drawing.Point(5, 101);
            this.cstTaxRateLabel.Name = "cstTaxRateLabel";
            this.cstTaxRateLabel.TabIndex = 124;
            this.cstTaxRateLabel.Text = "Cód. ANP:";
            // 
            // EmailBox
            // 
            this.EmailBox.ReadOnly = true;
            this.EmailBox.Location = new System.Drawing.Point(75, 98);
            this.EmailBox.Name = "EmailBox";
            this.EmailBox.Size = new System.Drawing.Size(90, 23);
            this.EmailBox.TabIndex = 125;
            // 
            // extraInfoLabel
            // 
            this.extraInfoLabel.AutoSize = true;
            this.extraInfoLabel.Location = new System.Drawing.Point(170, 101);
            this.extraInfoLabel.Name = "extraInfoLabel";
            this.extraInfoLabel.TabIndex = 126;
            this.extraInfoLabel.Text = "Desc. ANP:";
            // 
            // ContactBox
            // 
            this.ContactBox.ReadOnly = true;
            this.ContactBox.Location = new System.Drawing.Point(240, 98);
            this.ContactBox.Name = "ContactBox";
            this.ContactBox.Size = new System.Drawing.Size(250, 23);
            this.ContactBox.TabIndex = 127;
            // 
            // icmsValueLabel
            // 
            this.icmsValueLabel.AutoSize = true;
            this.icmsValueLabel.Location = new System.Drawing.Point(495, 101);
            this.icmsValueLabel.Name = "icmsValueLabel";
            this.icmsValueLabel.TabIndex = 128;
            this.icmsValueLabel.Text = "IBPT Est.:";
            // 
            // DistrictBox
            // 
            this.DistrictBox.ReadOnly = true;
            this.DistrictBox.Location = new System.Drawing.Point(565, 98);
            this.DistrictBox.Name = "DistrictBox";
            this.DistrictBox.Size = new System.Drawing.Size(70, 23);
            this.DistrictBox.TabIndex = 129;
            // 
            // addressLabel
            // 
            this.addressLabel.AutoSize = true;
            this.addressLabel.Location = new System.Drawing.Point(640, 101);
            this.addressLabel.Name = "addressLabel";
            this.addressLabel.TabIndex = 130;
            this.addressLabel.Text = "IBPT Fed.:";
            // 
            // AddressBox
            // 
            this.AddressBox.ReadOnly = true;
            this.AddressBox.Location = new System.Drawing.Point(710, 98);
            this.AddressBox.Name = "AddressBox";
            this.AddressBox.Size = new System.Drawing.Size(70, 23);
            this.AddressBox.TabIndex = 131;
            // 
            // phoneLabel
            // 
            this.phoneLabel.AutoSize = true;
            this.phoneLabel.Location = new System.Drawing.Point(785, 101);
            this.phoneLabel.Name = "phoneLabel";
            this.phoneLabel.TabIndex = 132;
            this.phoneLabel.Text = "IBPT Total:";
            // 
            // CompanyNameBox
            // 
            this.CompanyNameBox.ReadOnly = true;
            this.CompanyNameBox.Location = new System.Drawing.Point(855, 98);
            this.CompanyNameBox.Name = "CompanyNameBox";
            this.CompanyNameBox.Size = new System.Drawing.Size(70, 23);
            this.CompanyNameBox.TabIndex = 133;
            // 
            // CheckIcmsBase
            // 
            this.CheckIcmsBase.Location = new System.Drawing.Point(5, 128);
            this.CheckIcmsBase.Name = "CheckIcmsBase";
            this.CheckIcmsBase.Size = new System.Drawing.Size(70, 24);
            this.CheckIcmsBase.TabIndex = 134;
            this.CheckIcmsBase.Text = "ICMS";
            this.CheckIcmsBase.UseVisualStyleBackColor = true;
            // 
            // ApproximateTaxCheck
            // 
            this.ApproximateTaxCheck.Location = new System.Drawing.Point(80, 128);
            this.ApproximateTaxCheck.Name = "ApproximateTaxCheck";
            this.ApproximateTaxCheck.Size = new System.Drawing.Size(90, 24);
            this.ApproximateTaxCheck.TabIndex = 135;
            this.ApproximateTaxCheck.Text = "ICMS ST";
            this.ApproximateTaxCheck.UseVisualStyleBackColor = true;
            // 
            // CheckIcmsStRetention
            // 
            this.CheckIcmsStRetention.Location = new System.Drawing.Point(175, 128);
            this.CheckIcmsStRetention.Name = "CheckIcmsStRetention";
            this.CheckIcmsStRetention.Size = new System.Drawing.Size(110, 24);
            this.CheckIcmsStRetention.TabIndex = 136;
            this.CheckIcmsStRetention.Text = "ST Retido";
            this.CheckIcmsStRetention.UseVisualStyleBackColor = true;
            // 
            // ButtonGenerate
            // 
            this.ButtonGenerate.Location = new System.Drawing.Point(880, 124);
            this.ButtonGenerate.Name = "ButtonGenerate";
            this.ButtonGenerate.Size = new System.Drawing.Size(130, 27);
            this.ButtonGenerate.TabIndex = 137;
            this.ButtonGenerate.Text = "Gravar Item";
            this.ButtonGenerate.UseVisualStyleBackColor = true;
            // 
            // AddItemButton
            // 
            this.AddItemButton.Location = new System.Drawing.Point(1020, 124);
            this.AddItemButton.Name = "AddItemButton";
            this.AddItemButton.Size = new System.Drawing.Size(130, 27);
            this.AddItemButton.TabIndex = 138;
            this.AddItemButton.Text = "Remover Item";
            this.AddItemButton.UseVisualStyleBackColor = true;
            // 
            // mainTabs
            // 
            this.mainTabs.Controls.Add(this.icmsTabPage);
            this.mainTabs.Controls.Add(this.pisCofinsTabPage);
            this.mainTabs.Location = new System.Drawing.Point(5, 153);
            this.mainTabs.Name = "mainTabs";
            this.mainTabs.Size = new System.Drawing.Size(1150, 165);
            this.mainTabs.TabIndex = 139;
            // 
            // icmsTabPage
            // 
            this.icmsTabPage.Controls.Add(this.companyGroup);
            this.icmsTabPage.Controls.Add(this.paymentGroup);
            this.icmsTabPage.Controls.Add(this.OptionsPanel);
            this.icmsTabPage.Name = "icmsTabPage";
            this.icmsTabPage.TabIndex = 140;
            this.icmsTabPage.Text = "ICMS / ICMS ST";
            this.icmsTabPage.UseVisualStyleBackColor = true;
            // 
            // pisCofinsTabPage
            // 
            this.pisCofinsTabPage.Controls.Add(this.pisCofinsGroup);
            this.pisCofinsTabPage.Controls.Add(this.ipiGroup);
            this.pisCofinsTabPage.Name = "pisCofinsTabPage";
            this.pisCofinsTabPage.TabIndex = 141;
            this.pisCofinsTabPage.Text = "PIS / COFINS";
            this.pisCofinsTabPage.UseVisualStyleBackColor = true;
            // 
            // companyGroup
            // 
            this.companyGroup.Controls.Add(this.supplierPhoneLabel);
            this.companyGroup.Controls.Add(this.ClientNameBox);
            this.companyGroup.Controls.Add(this.supplierLookupButton);
            this.companyGroup.Controls.Add(this.documentLabel);
            this.companyGroup.Controls.Add(this.IcmsBaseBox);
            this.companyGroup.Controls.Add(this.taxRegimeLabel);
            this.companyGroup.Controls.Add(this.ReductionBaseRateBox);
            this.companyGroup.Controls.Add(this.cityCodeLabel);
            this.companyGroup.Controls.Add(this.IcmsRateBox);
            this.companyGroup.Controls.Add(this.emailLabelField);
            this.companyGroup.Controls.Add(this.IcmsValue);
            this.companyGroup.Enabled = false;
            this.companyGroup.Location = new System.Drawing.Point(5, 3);
            this.companyGroup.Name = "companyGroup";
            this.companyGroup.Size = new System.Drawing.Size(370, 130);
            this.companyGroup.TabIndex = 142;
            this.companyGroup.Text = "ICMS";
            // 
            // supplierPhoneLabel
            // 
            this.supplierPhoneLabel.AutoSize = true;
            this.supplierPhoneLabel.Location = new System.Drawing.Point(8, 23);
            this.supplierPhoneLabel.Name = "supplierPhoneLabel";
            this.supplierPhoneLabel.TabIndex = 143;
            this.supplierPhoneLabel.Text = "Mod. BC:";
            // 
            // ClientNameBox
            // 
            this.ClientNameBox.Location = new System.Drawing.Point(110, 20);
            this.ClientNameBox.Name = "ClientNameBox";
            this.ClientNameBox.Size = new System.Drawing.Size(100, 23);
            this.ClientNameBox.TabIndex = 144;
            // 
            // supplierLookupButton
            // 
            this.supplierLookupButton.Location = new System.Drawing.Point(212, 19);
            this.supplierLookupButton.Name = "supplierLookupButton";
            this.supplierLookupButton.Size = new System.Drawing.Size(28, 25);
            this.supplierLookupButton.TabIndex = 145;
            this.supplierLookupButton.Text = "...";
            this.supplierLookupButton.UseVisualStyleBackColor = true;
            // 
            // documentLabel
            // 
            this.documentLabel.AutoSize = true;
            this.documentLabel.Location = new System.Drawing.Point(8, 50);
            this.documentLabel.Name = "documentLabel";
            this.documentLabel.TabIndex = 146;
            this.documentLabel.Text = "Base:";
            // 
            // IcmsBaseBox
            // 
            this.IcmsBaseBox.Location = new System.Drawing.Point(110, 47);
            this.IcmsBaseBox.Name = "IcmsBaseBox";
            this.IcmsBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsBaseBox.TabIndex = 147;
            // 
            // taxRegimeLabel
            // 
            this.taxRegimeLabel.AutoSize = true;
            this.taxRegimeLabel.Location = new System.Drawing.Point(8, 77);
            this.taxRegimeLabel.Name = "taxRegimeLabel";
            this.taxRegimeLabel.TabIndex = 148;
            this.taxRegimeLabel.Text = "% Red. BC:";
            // 
            // ReductionBaseRateBox
            // 
            this.ReductionBaseRateBox.Location = new System.Drawing.Point(110, 74);
            this.ReductionBaseRateBox.Name = "ReductionBaseRateBox";
            this.ReductionBaseRateBox.Size = new System.Drawing.Size(100, 23);
            this.ReductionBaseRateBox.TabIndex = 149;
            // 
            // cityCodeLabel
            // 
            this.cityCodeLabel.AutoSize = true;
            this.cityCodeLabel.Location = new System.Drawing.Point(8, 104);
            this.cityCodeLabel.Name = "cityCodeLabel";
            this.cityCodeLabel.TabIndex = 150;
            this.cityCodeLabel.Text = "Alíquota:";
            // 
            // IcmsRateBox
            // 
            this.IcmsRateBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsRateBox.Name = "IcmsRateBox";
            this.IcmsRateBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsRateBox.TabIndex = 151;
            // 
            // emailLabelField
            // 
            this.emailLabelField.AutoSize = true;
            this.emailLabelField.Location = new System.Drawing.Point(220, 104);
            this.emailLabelField.Name = "emailLabelField";
            this.emailLabelField.TabIndex = 152;
            this.emailLabelField.Text = "Valor:";
            // 
            // IcmsValue
            // 
            this.IcmsValue.ReadOnly = true;
            this.IcmsValue.Location = new System.Drawing.Point(265, 101);
            this.IcmsValue.Name = "IcmsValue";
            this.IcmsValue.Size = new System.Drawing.Size(90, 23);
            this.IcmsValue.TabIndex = 153;
            // 
            // paymentGroup
            // 
            this.paymentGroup.Controls.Add(this.paymentReferenceLabel);
            this.paymentGroup.Controls.Add(this.ClientCodeBox);
            this.paymentGroup.Controls.Add(this.summaryButton);
            this.paymentGroup.Controls.Add(this.installmentLabel);
            this.paymentGroup.Controls.Add(this.IpiValue);
            this.paymentGroup.Controls.Add(this.installmentCountLabel);
            this.paymentGroup.Controls.Add(this.CofinsValue);
            this.paymentGroup.Controls.Add(this.summaryCodeLabel);
            this.paymentGroup.Controls.Add(this.IcmsStRateBox);
            this.paymentGroup.Controls.Add(this.summaryNotesLabel);
            this.paymentGroup.Controls.Add(this.IcmsStValueBox);
            this.paymentGroup.Enabled = false;
            this.paymentGroup.Location = new System.Drawing.Point(380, 3);
            this.paymentGroup.Name = "paymentGroup";
            this.paymentGroup.Size = new System.Drawing.Size(370, 130);
            this.paymentGroup.TabIndex = 154;
            this.paymentGroup.Text = "ICMS ST";
            // 
            // paymentReferenceLabel
            // 
            this.paymentReferenceLabel.AutoSize = true;
            this.paymentReferenceLabel.Location = new System.Drawing.Point(8, 23);
            this.paymentReferenceLabel.Name = "paymentReferenceLabel";
            this.paymentReferenceLabel.TabIndex = 155;
            this.paymentReferenceLabel.Text = "Mod. BC ST:";
            // 
            // ClientCodeBox
            // 
            this.ClientCodeBox.Location = new System.Drawing.Point(110, 20);
            this.ClientCodeBox.Name = "ClientCodeBox";
            this.ClientCodeBox.Size = new System.Drawing.Size(100, 23);
            this.ClientCodeBox.TabIndex = 156;
            // 
            // summaryButton
            // 
            this.summaryButton.Location = new System.Drawing.Point(212, 19);
            this.summaryButton.Name = "summaryButton";
            this.summaryButton.Size = new System.Drawing.Size(28, 25);
            this.summaryButton.TabIndex = 157;
            this.summaryButton.Text = "...";
            this.summaryButton.UseVisualStyleBackColor = true;
            // 
            // installmentLabel
            // 
            this.installmentLabel.AutoSize = true;
            this.installmentLabel.Location = new System.Drawing.Point(8, 50);
            this.installmentLabel.Name = "installmentLabel";
            this.installmentLabel.TabIndex = 158;
            this.installmentLabel.Text = "% MVA:";
            // 
            // IpiValue
            // 
            this.IpiValue.Location = new System.Drawing.Point(110, 47);
            this.IpiValue.Name = "IpiValue";
            this.IpiValue.Size = new System.Drawing.Size(100, 23);
            this.IpiValue.TabIndex = 159;
            // 
            // installmentCountLabel
            // 
            this.installmentCountLabel.AutoSize = true;
            this.installmentCountLabel.Location = new System.Drawing.Point(8, 77);
            this.installmentCountLabel.Name = "installmentCountLabel";
            this.installmentCountLabel.TabIndex = 160;
            this.installmentCountLabel.Text = "Base ST:";
            // 
            // CofinsValue
            // 
            this.CofinsValue.Location = new System.Drawing.Point(110, 74);
            this.CofinsValue.Name = "CofinsValue";
            this.CofinsValue.Size = new System.Drawing.Size(100, 23);
            this.CofinsValue.TabIndex = 161;
            // 
            // summaryCodeLabel
            // 
            this.summaryCodeLabel.AutoSize = true;
            this.summaryCodeLabel.Location = new System.Drawing.Point(8, 104);
            this.summaryCodeLabel.Name = "summaryCodeLabel";
            this.summaryCodeLabel.TabIndex = 162;
            this.summaryCodeLabel.Text = "Alíquota ST:";
            // 
            // IcmsStRateBox
            // 
            this.IcmsStRateBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsStRateBox.Name = "IcmsStRateBox";
            this.IcmsStRateBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRateBox.TabIndex = 163;
            // 
            // summaryNotesLabel
            // 
            this.summaryNotesLabel.AutoSize = true;
            this.summaryNotesLabel.Location = new System.Drawing.Point(220, 104);
            this.summaryNotesLabel.Name = "summaryNotesLabel";
            this.summaryNotesLabel.TabIndex = 164;
            this.summaryNotesLabel.Text = "Valor:";
            // 
            // IcmsStValueBox
            // 
            this.IcmsStValueBox.ReadOnly = true;
            this.IcmsStValueBox.Location = new System.Drawing.Point(265, 101);
            this.IcmsStValueBox.Name = "IcmsStValueBox";
            this.IcmsStValueBox.Size = new System.Drawing.Size(90, 23);
            this.IcmsStValueBox.TabIndex = 165;
            // 
            // OptionsPanel
            // 
            this.OptionsPanel.Controls.Add(this.summaryReferenceLabel);
            this.OptionsPanel.Controls.Add(this.IcmsStRetBaseBox);
            this.OptionsPanel.Controls.Add(this.summaryLabel);
            this.OptionsPanel.Controls.Add(this.IcmsStRetValueBox);
            this.OptionsPanel.Controls.Add(this.summaryTaxTextBox);
            this.OptionsPanel.Controls.Add(this.IcmsStDestBaseBox);
            this.OptionsPanel.Controls.Add(this.transportNotesLabel);
            this.OptionsPanel.Controls.Add(this.IcmsStDestValueBox);
            this.OptionsPanel.Visible = false;
            this.OptionsPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OptionsPanel.Location = new System.Drawing.Point(755, 3);
            this.OptionsPanel.Name = "OptionsPanel";
            this.OptionsPanel.Size = new System.Drawing.Size(380, 130);
            this.OptionsPanel.TabIndex = 166;
            // 
            // summaryReferenceLabel
            // 
            this.summaryReferenceLabel.AutoSize = true;
            this.summaryReferenceLabel.Location = new System.Drawing.Point(8, 23);
            this.summaryReferenceLabel.Name = "summaryReferenceLabel";
            this.summaryReferenceLabel.TabIndex = 167;
            this.summaryReferenceLabel.Text = "Base ST Retido:";
            // 
            // IcmsStRetBaseBox
            // 
            this.IcmsStRetBaseBox.Location = new System.Drawing.Point(110, 20);
            this.IcmsStRetBaseBox.Name = "IcmsStRetBaseBox";
            this.IcmsStRetBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRetBaseBox.TabIndex = 168;
            // 
            // summaryLabel
            // 
            this.summaryLabel.AutoSize = true;
            this.summaryLabel.Location = new System.Drawing.Point(8, 50);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.TabIndex = 169;
            this.summaryLabel.Text = "Valor ST Retido:";
            // 
            // IcmsStRetValueBox
            // 
            this.IcmsStRetValueBox.Location = new System.Drawing.Point(110, 47);
            this.IcmsStRetValueBox.Name = "IcmsStRetValueBox";
            this.IcmsStRetValueBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRetValueBox.TabIndex = 170;
            // 
            // summaryTaxTextBox
            // 
            this.summaryTaxTextBox.AutoSize = true;
            this.summaryTaxTextBox.Location = new System.Drawing.Point(8, 77);
            this.summaryTaxTextBox.Name = "summaryTaxTextBox";
            this.summaryTaxTextBox.TabIndex = 171;
            this.summaryTaxTextBox.Text = "Base ST Dest.:";
            // 
            // IcmsStDestBaseBox
            // 
            this.IcmsStDestBaseBox.Location = new System.Drawing.Point(110, 74);
            this.IcmsStDestBaseBox.Name = "IcmsStDestBaseBox";
            this.IcmsStDestBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStDestBaseBox.TabIndex = 172;
            // 
            // transportNotesLabel
            // 
            this.transportNotesLabel.AutoSize = true;
            this.transportNotesLabel.Location = new System.Drawing.Point(8, 104);
            this.transportNotesLabel.Name = "transportNotesLabel";
            this.transportNotesLabel.TabIndex = 173;
            this.transportNotesLabel.Text = "Valor ST Dest.:";
            // 
            // IcmsStDestValueBox
            // 
            this.IcmsStDestValueBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsStDestValueBox.Name = "IcmsStDestValueBox";
            this.IcmsStDestValueBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStDestValueBox.TabIndex = 174;
            // 
            // pisCofinsGroup
            // 
            this.pisCofinsGroup.Controls.Add(this.pisCofinsCodeLabel);
            this.pisCofinsGroup.Controls.Add(this.CstPisBox);
            this.pisCofinsGroup.Controls.Add(this.pisCofinsLookupButton);
            this.pisCofinsGroup.Controls.Add(this.pisCofinsBaseLabel);
            this.pisCofinsGroup.Controls.Add(this.PisBaseBox);
            this.pisCofinsGroup.Controls.Add(this.pisCofinsRateLabel);
            this.pisCofinsGroup.Controls.Add(this.PisRateBox);
            this.pisCofinsGroup.Controls.Add(this.pisCofinsValueLabel);
            this.pisCofinsGroup.Controls.Add(this.CityNameBox);
            this.pisCofinsGroup.Location = new System.Drawing.Point(5, 3);
            this.pisCofinsGroup.Name = "pisCofinsGroup";
            this.pisCofinsGroup.Size = new System.Drawing.Size(370, 130);
            this.pisCofinsGroup.TabIndex = 175;
            this.pisCofinsGroup.Text = "PIS";
            // 
            // pisCofinsCodeLabel
            // 
            this.pisCofinsCodeLabel.AutoSize = true;
            this.pisCofinsCodeLabel.Location = new System.Drawing.Point(8, 23);
            this.pisCofinsCodeLabel.Name = "pisCofinsCodeLabel";
            this.pisCofinsCodeLabel.TabIndex = 176;
            this.pisCofinsCodeLabel.Text = "CST:";
            // 
            // CstPisBox
            // 
            this.CstPisBox.Location = new System.Drawing.Point(110, 20);
            this.CstPisBox.Name = "CstPisBox";
            this.CstPisBox.Size = new System.Drawing.Size(100, 23);
            this.CstPisBox.TabIndex = 177;
            // 
            // pisCofinsLookupButton
            // 
            this.pisCofinsLookupButton.Location = new System.Drawing.Point(212, 19);
            this.pisCofinsLookupButton.Name = "pisCofinsLookupButton";
            this.pisCofinsLookupButton.Size = new System.Drawing.Size(28, 25);
            this.pisCofinsLookupButton.TabIndex = 178;
            this.pisCofinsLookupButton.Text = "...";
            this.pisCofinsLookupButton.UseVisualStyleBackColor = true;
            // 
            // pisCofinsBaseLabel
            // 
            this.pisCofinsBaseLabel.AutoSize = true;
            this.pisCofinsBaseLabel.Location = new System.Drawing.Point(8, 50);
            this.pisCofinsBaseLabel.Name = "pisCofinsBaseLabel";
            this.pisCofinsBaseLabel.TabIndex = 179;
            this.pisCofinsBaseLabel.Text = "Base:";
            // 
            // PisBaseBox
            // 
            this.PisBaseBox.Location = new System.Drawing.Point(110, 47);
            this.PisBaseBox.Name = "PisBaseBox";
            this.PisBaseBox.Size = new System.Drawing.Size(100, 23);
            this.PisBaseBox.TabIndex = 180;
            // 
            // pisCofinsRateLabel
            // 
            this.pisCofinsRateLabel.AutoSize = true;
            this.pisCofinsRateLabel.Location = new System.Drawing.Point(8, 77);
            this.pisCofinsRateLabel.Name = "pisCofinsRateLabel";
            this.pisCofinsRateLabel.TabIndex = 181;
            this.pisCofinsRateLabel.Text = "Alíquota:";
            // 
            // PisRateBox
            // 
            this.PisRateBox.Location = new System.Drawing.Point(110, 74);
            this.PisRateBox.Name = "PisRateBox";
            this.PisRateBox.Size = new System.Drawing.Size(100, 23);
            this.PisRateBox.TabIndex = 182;
            // 
            // pisCofinsValueLabel
            // 
            this.pisCofinsValueLabel.AutoSize = true;
            this.pisCofinsValueLabel.Location = new System.Drawing.Point(8, 104);
            this.pisCofinsValueLabel.Name = "pisCofinsValueLabel";
            this.pisCofinsValueLabel.TabIndex = 183;
            this.pisCofinsValueLabel.Text = "Valor:";
            // 
            // CityNameBox
            // 
            this.CityNameBox.Location = new System.Drawing.Point(110, 101);
            this.CityNameBox.Name = "CityNameBox";
            this.CityNameBox.Size = new System.Drawing.Size(100, 23);
            this.CityNameBox.TabIndex = 184;
            // 
            // ipiGroup
            // 
            this.ipiGroup.Controls.Add(this.cstTaxLabel);
            this.ipiGroup.Controls.Add(this.CstCofinsBox);
            this.ipiGroup.Controls.Add(this.cstTaxLookupButton);
            this.ipiGroup.Controls.Add(this.supplierEmailLabel);
            this.ipiGroup.Controls.Add(this.CofinsBaseBox);
            this.ipiGroup.Controls.Add(this.transportRntrcLabel);
            this.ipiGroup.Controls.Add(this.CofinsRateBox);
            this.ipiGroup.Controls.Add(this.issueDateLabel);
            this.ipiGroup.Controls.Add(this.CofinsValueBox);
            this.ipiGroup.Location = new System.Drawing.Point(380, 3);
            this.ipiGroup.Name = "ipiGroup";
            this.ipiGroup.Size = new System.Drawing.Size(370, 130);
            this.ipiGroup.TabIndex = 185;
            this.ipiGroup.Text = "COFINS";
            // 
            // cstTaxLabel
            // 
            this.cstTaxLabel.AutoSize = true;
            this.cstTaxLabel.Location = new System.Drawing.Point(8, 23);
            this.cstTaxLabel.Name = "cstTaxLabel";
            this.cstTaxLabel.TabIndex = 186;
            this.cstTaxLabel.Text = "CST:";
            // 
            // CstCofinsBox
            // 
            this.CstCofinsBox.Location = new System.Drawing.Point(110, 20);
            this.CstCofinsBox.Name = "CstCofinsBox";
            this.CstCofinsBox.Size = new System.Drawing.Size(100, 23);
            this.CstCofinsBox.TabIndex = 187;
            // 
            // cstTaxLookupButton
            // 
            this.cstTaxLookupButton.Location = new System.Drawing.Point(212, 19);
            this.cstTaxLookupButton.Name = "cstTaxLookupButton";
            this.cstTaxLookupButton.Size = new System.Drawing.Size(28, 25);
            this.cstTaxLookupButton.TabIndex = 188;
            this.cstTaxLookupButton.Text = "...";
            this.cstTaxLookupButton.UseVisualStyleBackColor = true;
            // 
            // supplierEmailLabel
            // 
            this.supplierEmailLabel.AutoSize = true;
            this.supplierEmailLabel.Location = new System.Drawing.Point(8, 50);
            this.supplierEmailLabel.Name = "supplierEmailLabel";
            this.supplierEmailLabel.TabIndex = 189;
            this.supplierEmailLabel.Text = "Base:";
            // 
            // CofinsBaseBox
            // 
            this.CofinsBaseBox.Location = new System.Drawing.Point(110, 47);
            this.CofinsBaseBox.Name = "CofinsBaseBox";
            this.CofinsBaseBox.Size = new System.Drawing.Size(100, 23);
            this.CofinsBaseBox.TabIndex = 190;
            // 
            // transportRntrcLabel
            // 
            this.transportRntrcLabel.AutoSize = true;
            this.transportRntrcLabel.Location = new System.Drawing.Point(8, 77);
            this.transportRntrcLabel.Name = "transportRntrcLabel";
            this.transportRntrcLabel.TabIndex = 191;
            this.transportRntrcLabel.Text = "Alíquota:";
            // 
            // CofinsRateBox
            // 
            this.CofinsRateBox.Location = new System.Drawing.Point(110, 74);
            this.CofinsRateBox.Name = "CofinsRateBox";
            this.CofinsRateBox.Size = new System.Drawing.Size(100, 23);
            this.CofinsRateBox.TabIndex = 192;
            // 
            // issueDateLabel
            // 
            this.issueDateLabel.AutoSize = true;
            this.issueDateLabel.Location = new System.Drawing.Point(8, 104);
            this.issueDateLabel.Name = "issueDateLabel";
            this.issueDateLabel.TabIndex = 193;
            this.issueDateLabel.Text = "Valor:";
            // 
            // CofinsValueBox
            // 
            this.CofinsValueBox.Location = new System.Drawing.Point(110, 101);
            this.CofinsValueBox.Name = "CofinsValueBox";
            this.CofinsValueBox.Size = new System.Drawing.Size(100, 23);
            this.CofinsValueBox.TabIndex = 194;
            // 
            // itemsListView
            // 
            this.itemsListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.itemCodeHeader,
            this.itemTaxHeader,
            this.itemDescriptionHeader,
            this.itemQuantityHeader,
            this.itemUnitPriceHeader,
            this.paymentDateHeader,
            this.itemTotalHeader});
            this.itemsListView.View = System.Windows.Forms.View.Details;
            this.itemsListView.FullRowSelect = true;
            this.itemsListView.MultiSelect = false;
            this.itemsListView.HideSelection = false;
            this.itemsListView.ContextMenuStrip = this.itemContextMenu;
            this.itemsListView.Location = new System.Drawing.Point(5, 323);
            this.itemsListView.Name = "itemsListView";
            this.itemsListView.Size = new System.Drawing.Size(1150, 95);
            this.itemsListView.TabIndex = 195;
            // 
            // ecfPanel
            // 
            this.ecfPanel.Controls.Add(this.quantityLabel);
            this.ecfPanel.Controls.Add(this.ecfNumberInput);
            this.ecfPanel.Controls.Add(this.taxAmountLabel);
            this.ecfPanel.Controls.Add(this.couponCodeTextBox);
            this.ecfPanel.Controls.Add(this.couponDateLabel);
            this.ecfPanel.Controls.Add(this.couponDatePicker);
            this.ecfPanel.Controls.Add(this.saveButton);
            this.ecfPanel.Controls.Add(this.supplierClearButton);
            this.ecfPanel.Controls.Add(this.EcfItemsList);
            this.ecfPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ecfPanel.Location = new System.Drawing.Point(5, 5);
            this.ecfPanel.Name = "ecfPanel";
            this.ecfPanel.Size = new System.Drawing.Size(420, 200);
            this.ecfPanel.TabIndex = 196;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(5, 8);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.TabIndex = 197;
            this.quantityLabel.Text = "ECF:";
            // 
            // ecfNumberInput
            // 
            this.ecfNumberInput.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.ecfNumberInput.Location = new System.Drawing.Point(45, 5);
            this.ecfNumberInput.Name = "ecfNumberInput";
            this.ecfNumberInput.Size = new System.Drawing.Size(60, 23);
            this.ecfNumberInput.TabIndex = 198;
            // 
            // taxAmountLabel
            // 
            this.taxAmountLabel.AutoSize = true;
            this.taxAmountLabel.Location = new System.Drawing.Point(115, 8);
            this.taxAmountLabel.Name = "taxAmountLabel";
            this.taxAmountLabel.TabIndex = 199;
            this.taxAmountLabel.Text = "COO:";
            // 
            // couponCodeTextBox
            // 
            this.couponCodeTextBox.MaxLength = 6;
            this.couponCodeTextBox.Location = new System.Drawing.Point(155, 5);
            this.couponCodeTextBox.Name = "couponCodeTextBox";
            this.couponCodeTextBox.Size = new System.Drawing.Size(90, 23);
            this.couponCodeTextBox.TabIndex = 200;
            // 
            // couponDateLabel
            // 
            this.couponDateLabel.AutoSize = true;
            this.couponDateLabel.Location = new System.Drawing.Point(255, 8);
            this.couponDateLabel.Name = "couponDateLabel";
            this.couponDateLabel.TabIndex = 201;
            this.couponDateLabel.Text = "Data:";
            // 
            // couponDatePicker
            // 
            this.couponDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.couponDatePicker.Location = new System.Drawing.Point(295, 5);
            this.couponDatePicker.Name = "couponDatePicker";
            this.couponDatePicker.Size = new System.Drawing.Size(115, 23);
            this.couponDatePicker.TabIndex = 202;
            // 
            // saveButton
            // 
            this.saveButton.Location = new System.Drawing.Point(5, 33);
            this.saveButton.Name = "saveButton";
            this.saveButton.Size = new System.Drawing.Size(120, 25);
            this.saveButton.TabIndex = 203;
            this.saveButton.Text = "Adicionar Cupom";
            this.saveButton.UseVisualStyleBackColor = true;
            // 
            // supplierClearButton
            // 
            this.supplierClearButton.Location = new System.Drawing.Point(130, 33);
            this.supplierClearButton.Name = "supplierClearButton";
            this.supplierClearButton.Size = new System.Drawing.Size(120, 25);
            this.supplierClearButton.TabIndex = 204;
            this.supplierClearButton.Text = "Limpar Cupons";
            this.supplierClearButton.UseVisualStyleBackColor = true;
            // 
            // EcfItemsList
            // 
            this.EcfItemsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.taxNameHeader,
            this.taxValueHeader,
            this.couponDateColumn});
            this.EcfItemsList.View = System.Windows.Forms.View.Details;
            this.EcfItemsList.FullRowSelect = true;
            this.EcfItemsList.MultiSelect = false;
            this.EcfItemsList.HideSelection = false;
            this.EcfItemsList.Location = new System.Drawing.Point(5, 63);
            this.EcfItemsList.Name = "EcfItemsList";
            this.EcfItemsList.Size = new System.Drawing.Size(405, 130);
            this.EcfItemsList.TabIndex = 205;
            // 
            // logLabel
            // 
            this.logLabel.AutoSize = true;
            this.logLabel.Location = new System.Drawing.Point(435, 8);
            this.logLabel.Name = "logLabel";
            this.logLabel.TabIndex = 206;
            this.logLabel.Text = "Chave de NF-e / NFC-e referenciada:";
            // 
            // AccessKeyBox2
            // 
            this.AccessKeyBox2.MaxLength = 44;
            this.AccessKeyBox2.Location = new System.Drawing.Point(435, 28);
            this.AccessKeyBox2.Name = "AccessKeyBox2";
            this.AccessKeyBox2.Size = new System.Drawing.Size(340, 23);
            this.AccessKeyBox2.TabIndex = 207;
            // 
            // referenceKeysListView
            // 
            this.referenceKeysListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.logMessageHeader});
            this.referenceKeysListView.View = System.Windows.Forms.View.Details;
            this.referenceKeysListView.FullRowSelect = true;
            this.referenceKeysListView.MultiSelect = false;
            this.referenceKeysListView.HideSelection = false;
            this.referenceKeysListView.Location = new System.Drawing.Point(435, 58);
            this.referenceKeysListView.Name = "referenceKeysListView";
            this.referenceKeysListView.Size = new System.Drawing.Size(340, 147);
            this.referenceKeysListView.TabIndex = 208;
            // 
            // logCountLabel
            // 
            this.logCountLabel.AutoSize = true;
            this.logCountLabel.Location = new System.Drawing.Point(435, 210);
            this.logCountLabel.Name = "logCountLabel";
            this.logCountLabel.TabIndex = 209;
            this.logCountLabel.Text = "Clique em uma chave para removê-la.";
            // 
            // notesLabel
            // 
            this.notesLabel.AutoSize = true;
            this.notesLabel.Location = new System.Drawing.Point(785, 8);
            this.notesLabel.Name = "notesLabel";
            this.notesLabel.TabIndex = 210;
            this.notesLabel.Text = "Informações Complementares:";
            // 
            // additionalInfoBox
            // 
            this.additionalInfoBox.Multiline = true;
            this.additionalInfoBox.MaxLength = 2000;
            this.additionalInfoBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.additionalInfoBox.Location = new System.Drawing.Point(785, 28);
            this.additionalInfoBox.Name = "additionalInfoBox";
            this.additionalInfoBox.Size = new System.Drawing.Size(370, 150);
            this.additionalInfoBox.TabIndex = 211;
            // 
            // complementCountLabel
            // 
            this.complementCountLabel.AutoSize = true;
            this.complementCountLabel.Location = new System.Drawing.Point(785, 183);
            this.complementCountLabel.Name = "complementCountLabel";
            this.complementCountLabel.TabIndex = 212;
            this.complementCountLabel.Text = "0 de 2000 caracteres.";
            // 
            // logClearButton
            // 
            this.logClearButton.Location = new System.Drawing.Point(1075, 180);
            this.logClearButton.Name = "logClearButton";
            this.logClearButton.Size = new System.Drawing.Size(80, 25);
            this.logClearButton.TabIndex = 213;
            this.logClearButton.Text = "Limpar";
            this.logClearButton.UseVisualStyleBackColor = true;
            // 
            // totalsLabel
            // 
            this.totalsLabel.AutoSize = true;
            this.totalsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.totalsLabel.Location = new System.Drawing.Point(5, 8);
            this.totalsLabel.Name = "totalsLabel";
            this.totalsLabel.TabIndex = 214;
            this.totalsLabel.Text = "Totais da nota:";
            // 
            // summaryTotalLabel
            // 
            this.summaryTotalLabel.AutoSize = true;
            this.summaryTotalLabel.Location = new System.Drawing.Point(5, 35);
            this.summaryTotalLabel.Name = "summaryTotalLabel";
            this.summaryTotalLabel.TabIndex = 215;
            this.summaryTotalLabel.Text = "Produtos:";
            // 
            // emissionDateLabel
            // 
            this.emissionDateLabel.AutoSize = true;
            this.emissionDateLabel.Location = new System.Drawing.Point(160, 35);
            this.emissionDateLabel.Name = "emissionDateLabel";
            this.emissionDateLabel.TabIndex = 216;
            this.emissionDateLabel.Text = "0,00";
            // 
            // summaryDiscountLabel
            // 
            this.summaryDiscountLabel.AutoSize = true;
            this.summaryDiscountLabel.Location = new System.Drawing.Point(5, 60);
            this.summaryDiscountLabel.Name = "summaryDiscountLabel";
            this.summaryDiscountLabel.TabIndex = 217;
            this.summaryDiscountLabel.Text = "Desconto:";
            // 
            // discountLabel
            // 
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new System.Drawing.Point(160, 60);
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.TabIndex = 218;
            this.discountLabel.Text = "0,00";
            // 
            // summaryTaxLabel
            // 
            this.summaryTaxLabel.AutoSize = true;
            this.summaryTaxLabel.Location = new System.Drawing.Point(5, 85);
            this.summaryTaxLabel.Name = "summaryTaxLabel";
            this.summaryTaxLabel.TabIndex = 219;
            this.summaryTaxLabel.Text = "Frete/Seg./Outros/ST:";
            // 
            // customerLabel
            // 
            this.customerLabel.AutoSize = true;
            this.customerLabel.Location = new System.Drawing.Point(160, 85);
            this.customerLabel.Name = "customerLabel";
            this.customerLabel.TabIndex = 220;
            this.customerLabel.Text = "0,00";
            // 
            // summaryPaidLabel
            // 
            this.summaryPaidLabel.AutoSize = true;
            this.summaryPaidLabel.Location = new System.Drawing.Point(5, 110);
            this.summaryPaidLabel.Name = "summaryPaidLabel";
            this.summaryPaidLabel.TabIndex = 221;
            this.summaryPaidLabel.Text = "PIS:";
            // 
            // carrierDocumentTextBox
            // 
            this.carrierDocumentTextBox.ReadOnly = true;
            this.carrierDocumentTextBox.Location = new System.Drawing.Point(160, 107);
            this.carrierDocumentTextBox.Name = "carrierDocumentTextBox";
            this.carrierDocumentTextBox.Size = new System.Drawing.Size(100, 23);
            this.carrierDocumentTextBox.TabIndex = 222;
            // 
            // summaryChangeLabel
            // 
            this.summaryChangeLabel.AutoSize = true;
            this.summaryChangeLabel.Location = new System.Drawing.Point(5, 135);
            this.summaryChangeLabel.Name = "summaryChangeLabel";
            this.summaryChangeLabel.TabIndex = 223;
            this.summaryChangeLabel.Text = "COFINS:";
            // 
            // carrierNameTextBox
            // 
            this.carrierNameTextBox.ReadOnly = true;
            this.carrierNameTextBox.Location = new System.Drawing.Point(160, 132);
            this.carrierNameTextBox.Name = "carrierNameTextBox";
            this.carrierNameTextBox.Size = new System.Drawing.Size(100, 23);
            this.carrierNameTextBox.TabIndex = 224;
            // 
            // summaryDueLabel
            // 
            this.summaryDueLabel.AutoSize = true;
            this.summaryDueLabel.Location = new System.Drawing.Point(5, 160);
            this.summaryDueLabel.Name = "summaryDueLabel";
            this.summaryDueLabel.TabIndex = 225;
            this.summaryDueLabel.Text = "Tributos aproximados:";
            // 
            // supplierDocumentTextBox
            // 
            this.supplierDocumentTextBox.ReadOnly = true;
            this.supplierDocumentTextBox.Location = new System.Drawing.Point(160, 157);
            this.supplierDocumentTextBox.Name = "supplierDocumentTextBox";
            this.supplierDocumentTextBox.Size = new System.Drawing.Size(100, 23);
            this.supplierDocumentTextBox.TabIndex = 226;
            // 
            // lowerPanel
            // 
            this.lowerPanel.Controls.Add(this.summaryNetLabel);
            this.lowerPanel.Controls.Add(this.TotalLabel);
            this.lowerPanel.Controls.Add(this.recalculateButton);
            this.lowerPanel.Controls.Add(this.ActionButton);
            this.lowerPanel.Location = new System.Drawing.Point(0, 730);
            this.lowerPanel.Name = "lowerPanel";
            this.lowerPanel.Size = new System.Drawing.Size(1180, 40);
            this.lowerPanel.TabIndex = 227;
            // 
            // summaryNetLabel
            // 
            this.summaryNetLabel.AutoSize = true;
            this.summaryNetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.summaryNetLabel.Location = new System.Drawing.Point(10, 12);
            this.summaryNetLabel.Name = "summaryNetLabel";
            this.summaryNetLabel.TabIndex = 228;
            this.summaryNetLabel.Text = "Total da Nota:";
            // 
            // TotalLabel
            // 
            this.TotalLabel.AutoSize = true;
            this.TotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.TotalLabel.Location = new System.Drawing.Point(120, 12);
            this.TotalLabel.Name = "TotalLabel";
            this.TotalLabel.TabIndex = 229;
            this.TotalLabel.Text = "0,00";
            // 
            // recalculateButton
            // 
            this.recalculateButton.Location = new System.Drawing.Point(820, 5);
            this.recalculateButton.Name = "recalculateButton";
            this.recalculateButton.Size = new System.Drawing.Size(150, 30);
            this.recalculateButton.TabIndex = 230;
            this.recalculateButton.Text = "Recalcular";
            this.recalculateButton.UseVisualStyleBackColor = true;
            // 
            // ActionButton
            // 
            this.ActionButton.Visible = false;
            this.ActionButton.Location = new System.Drawing.Point(980, 5);
            this.ActionButton.Name = "ActionButton";
            this.ActionButton.Size = new System.Drawing.Size(190, 30);
            this.ActionButton.TabIndex = 231;
            this.ActionButton.Text = "Gravar Nota";
            this.ActionButton.UseVisualStyleBackColor = true;
            // 
            // footerPanel
            // 
            this.footerPanel.Controls.Add(this.footerLabel);
            this.footerPanel.Controls.Add(this.closeButton);
            this.footerPanel.BackColor = System.Drawing.Color.Gainsboro;
            this.footerPanel.Location = new System.Drawing.Point(0, 772);
            this.footerPanel.Name = "footerPanel";
            this.footerPanel.Size = new System.Drawing.Size(1180, 28);
            this.footerPanel.TabIndex = 232;
            // 
            // footerLabel
            // 
            this.footerLabel.AutoSize = true;
            this.footerLabel.Location = new System.Drawing.Point(10, 7);
            this.footerLabel.Name = "footerLabel";
            this.footerLabel.TabIndex = 233;
            this.footerLabel.Text = "Esc: limpar a nota  |  Enter: confirmar o campo";
            // 
            // closeButton
            // 
            this.closeButton.Location = new System.Drawing.Point(1090, 2);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(80, 24);
            this.closeButton.TabIndex = 234;
            this.closeButton.Text = "Fechar";
            this.closeButton.UseVisualStyleBackColor = true;
            // 
            // clockTimer
            // 
            this.clockTimer.Interval = 1000;
            this.helpToolTip.SetToolTip(this.headerLabel, "Clique para escolher o destinatário.");
            this.helpToolTip.SetToolTip(this.AccessKeyBox2, "Digite a chave de 44 dígitos e saia do campo para adicioná-la.");
            this.helpToolTip.SetToolTip(this.OperationNatureBox, "Digite um CFOP para preencher a natureza da operação.");
            // 
            // Eventos
            // 
            this.newNoteMenuItem.Click += new System.EventHandler(this.OnRefreshTotals);
            this.editMenuItem2.Click += new System.EventHandler(this.SearchNoteOnClick);
            this.saveMenuItem.Click += new System.EventHandler(this.OnProductAddClick);
            this.deleteMenuItem.Click += new System.EventHandler(this.OnImportXmlClick);
            this.duplicateMenuItem.Click += new System.EventHandler(this.OnExportClick);
            this.closeMenuItem.Click += new System.EventHandler(this.OnCloseClick);
            this.reportMenuItem.Click += new System.EventHandler(this.OnSelectCompanyClick);
            this.deleteMenuItem2.Click += new System.EventHandler(this.OpenPersonRegistration);
            this.cancelMenuItem.Click += new System.EventHandler(this.OpenItemRegistration);
            this.summaryMenuItem.Click += new System.EventHandler(this.OpenCestCodeScreen);
            this.summaryPrintMenuItem.Click += new System.EventHandler(this.OpenAnpCodeScreen);
            this.taxSettingsMenuItem.Click += new System.EventHandler(this.OpenSettingsClick);
            this.taxImportMenuItem.Click += new System.EventHandler(this.importNfBot_Click);
            this.exportMenuItem.Click += new System.EventHandler(this.OnSecondaryActionClick);
            this.exportXmlMenuItem.Click += new System.EventHandler(this.BackupToZip);
            this.taxReportMenuItem.Click += new System.EventHandler(this.ClearComplement);
            this.logSettingsMenuItem.Click += new System.EventHandler(this.OnRecalculateTotalsClick);
            this.printMenuItem.Click += new System.EventHandler(this.OnManualClick);
            this.optionsMenuItem.Click += new System.EventHandler(this.OnVideoClick);
            this.aboutMenuItem.Click += new System.EventHandler(this.ShowAbout);
            this.clearRecipientMenuItem.Click += new System.EventHandler(this.OnTotalsButtonClick);
            this.exitMenuItem.Click += new System.EventHandler(this.OnCloseClick);
            this.contextEditMenuItem.Click += new System.EventHandler(this.EditSelectedProduct);
            this.contextDeleteMenuItem.Click += new System.EventHandler(this.RemoveSelectedProduct);
            this.headerLabel.Click += new System.EventHandler(this.OnHeaderLabelClick);
            this.recipientCodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnSearchKeyPress);
            this.recipientCodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.recipientCodeBox.Validated += new System.EventHandler(this.OnSearchValueChanged);
            this.searchButton.Click += new System.EventHandler(this.OnSearchClick);
            this.addTaxButton.Click += new System.EventHandler(this.SearchRecipient);
            this.InvoiceNumberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.SeriesBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.issueDatePicker2.Leave += new System.EventHandler(this.OnCancelClick);
            this.exitDatePicker.Leave += new System.EventHandler(this.OnRefreshClick);
            this.PurposeCombo.SelectedIndexChanged += new System.EventHandler(this.OnOperationTypeChanged);
            this.OperationNatureBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnEditorKeyDown);
            this.ReferenceKeyBox.Leave += new System.EventHandler(this.OnKeyAccessLeave);
            this.FreightModeBox.Leave += new System.EventHandler(this.OnKeyFieldLeave);
            this.CancelButton.Click += new System.EventHandler(this.ResetInvoiceForm);
            this.OperationBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.VolumeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.NetWeightBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.GrossWeightBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.copyVolumeButton.Click += new System.EventHandler(this.OnPersonSearchClick);
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.OnOperationSelectedChanged);
            this.ButtonLookup.Click += new System.EventHandler(this.OnCalculateClick);
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnProductCodeKeyDown);
            this.ProductCode.Leave += new System.EventHandler(this.OnRefreshClick2);
            this.ButtonConfirm.Click += new System.EventHandler(this.OnEditModeToggle);
            this.CfopBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnQuantityValidating);
            this.CfopBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.IcmsCstBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.CheckIcmsBase.CheckedChanged += new System.EventHandler(this.OnPisCheckedChanged);
            this.ApproximateTaxCheck.CheckedChanged += new System.EventHandler(this.OnCofinsCheckedChanged);
            this.CheckIcmsStRetention.CheckedChanged += new System.EventHandler(this.OnShowOptionsChanged);
            this.ButtonGenerate.Click += new System.EventHandler(this.OnRecalculateClick);
            this.AddItemButton.Click += new System.EventHandler(this.OnRemoveItemClick);
            this.itemsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnItemDoubleClick);
            this.couponCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCouponKeyDown);
            this.couponCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnLettersKeyPress);
            this.couponDatePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnSearchKeyDown);
            this.saveButton.Click += new System.EventHandler(this.AddCouponItem);
            this.supplierClearButton.Click += new System.EventHandler(this.ClearCouponItems);
            this.EcfItemsList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnItemsListMouseClick);
            this.AccessKeyBox2.Leave += new System.EventHandler(this.OnAccessKeyLeave);
            this.referenceKeysListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnProductsMouseDown);
            this.additionalInfoBox.TextChanged += new System.EventHandler(this.UpdateComplementCount);
            this.logClearButton.Click += new System.EventHandler(this.ClearComplement);
            this.recalculateButton.Click += new System.EventHandler(this.OnRecalculateTotalsClick);
            this.ActionButton.Click += new System.EventHandler(this.OnClearClick);
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleFormKeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingNotice);
            this.Activated += new System.EventHandler(this.StopRefreshTimer);
            this.Deactivate += new System.EventHandler(this.StartRefreshTimer);
            this.ibptLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cstLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.icmsRateButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.pisRateButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cofinsRateButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cofinsRateLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.ipiLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.pisCofinsLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cstTaxLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.supplierLookupButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.installmentButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.summaryButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.ItemCount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.ItemCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.ItemCount.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.unitPriceTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.unitPriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.unitPriceTextBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.TotalValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.TotalValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.TotalValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.NcmBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.NcmBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.NcmBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.Discount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.Discount.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.FreightValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.FreightValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.FreightValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.ReductionBaseRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.ReductionBaseRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.ReductionBaseRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IpiValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IpiValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IpiValue.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.CofinsValue.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.CofinsValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.CofinsValue.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsStRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRetBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsStRetBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRetBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRetValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsStRetValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRetValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStDestBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsStDestBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStDestBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStDestValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.IcmsStDestValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStDestValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.PisRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.PisRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.PisRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.CofinsRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnFilterKeyDown);
            this.CofinsRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.CofinsRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            // 
            // Tela_Gerar_Editar_Nota_Fiscal_Saida
            // 
            this.ClientSize = new System.Drawing.Size(1180, 800);
            this.Controls.Add(this.issuerLabel);
            this.Controls.Add(this.companyNameDisplayLabel);
            this.Controls.Add(this.expiredNoticeLabel);
            this.Controls.Add(this.headerLabel);
            this.Controls.Add(this.recipientCodeBox);
            this.Controls.Add(this.searchButton);
            this.Controls.Add(this.addTaxButton);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.lowerPanel);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.itemsMenuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.itemsMenuStrip;
            this.Name = "Tela_Gerar_Editar_Nota_Fiscal_Saida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar / Editar Nota Fiscal de Saída";
            this.itemsMenuStrip.ResumeLayout(false);
            this.itemsMenuStrip.PerformLayout();
            this.itemContextMenu.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.lowerPanel.ResumeLayout(false);
            this.lowerPanel.PerformLayout();
            this.ecfPanel.ResumeLayout(false);
            this.ecfPanel.PerformLayout();
            this.ipiGroup.ResumeLayout(false);
            this.ipiGroup.PerformLayout();
            this.pisCofinsGroup.ResumeLayout(false);
            this.pisCofinsGroup.PerformLayout();
            this.OptionsPanel.ResumeLayout(false);
            this.OptionsPanel.PerformLayout();
            this.paymentGroup.ResumeLayout(false);
            this.paymentGroup.PerformLayout();
            this.companyGroup.ResumeLayout(false);
            this.companyGroup.PerformLayout();
            this.pisCofinsTabPage.ResumeLayout(false);
            this.pisCofinsTabPage.PerformLayout();
            this.icmsTabPage.ResumeLayout(false);
            this.icmsTabPage.PerformLayout();
            this.mainTabs.ResumeLayout(false);
            this.mainTabs.PerformLayout();
            this.summaryTabPage.ResumeLayout(false);
            this.summaryTabPage.PerformLayout();
            this.itemsTabPage.ResumeLayout(false);
            this.itemsTabPage.PerformLayout();
            this.generalTabPage.ResumeLayout(false);
            this.generalTabPage.PerformLayout();
            this.mainTabControl.ResumeLayout(false);
            this.mainTabControl.PerformLayout();
            this.transportGroup.ResumeLayout(false);
            this.transportGroup.PerformLayout();
            this.transportTabPage.ResumeLayout(false);
            this.transportTabPage.PerformLayout();
            this.paymentsTabPage.ResumeLayout(false);
            this.paymentsTabPage.PerformLayout();
            this.detailsTabPage.ResumeLayout(false);
            this.detailsTabPage.PerformLayout();
            this.MainTabs.ResumeLayout(false);
            this.MainTabs.PerformLayout();
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
