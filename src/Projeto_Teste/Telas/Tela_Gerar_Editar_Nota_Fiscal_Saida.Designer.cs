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
            this.recipientLabel = new System.Windows.Forms.Label();
            this.recipientCodeBox = new System.Windows.Forms.TextBox();
            this.loadRecipientButton = new System.Windows.Forms.Button();
            this.searchRecipientButton = new System.Windows.Forms.Button();
            this.detailsPanel = new System.Windows.Forms.Panel();
            this.NoteTabs = new System.Windows.Forms.TabControl();
            this.detailsTabPage = new System.Windows.Forms.TabPage();
            this.paymentsTabPage = new System.Windows.Forms.TabPage();
            this.transportTabPage = new System.Windows.Forms.TabPage();
            this.numberLabel = new System.Windows.Forms.Label();
            this.InvoiceNumberBox = new System.Windows.Forms.TextBox();
            this.seriesLabel = new System.Windows.Forms.Label();
            this.SeriesBox = new System.Windows.Forms.TextBox();
            this.emissionDateLabel = new System.Windows.Forms.Label();
            this.emissionDatePicker = new System.Windows.Forms.DateTimePicker();
            this.exitDateLabel = new System.Windows.Forms.Label();
            this.exitDatePicker = new System.Windows.Forms.DateTimePicker();
            this.purposeLabel = new System.Windows.Forms.Label();
            this.PurposeCombo = new System.Windows.Forms.ComboBox();
            this.operationNatureLabel = new System.Windows.Forms.Label();
            this.OperationNatureBox = new System.Windows.Forms.TextBox();
            this.referenceKeyLabel = new System.Windows.Forms.Label();
            this.ReferenceKeyBox = new System.Windows.Forms.TextBox();
            this.referenceDatePicker = new System.Windows.Forms.DateTimePicker();
            this.destinationLabel = new System.Windows.Forms.Label();
            this.DestinationIndicatorBox = new System.Windows.Forms.TextBox();
            this.destinationButton = new System.Windows.Forms.Button();
            this.presenceLabel = new System.Windows.Forms.Label();
            this.PresenceIndicatorBox = new System.Windows.Forms.TextBox();
            this.presenceButton = new System.Windows.Forms.Button();
            this.xmlVersionLabel = new System.Windows.Forms.Label();
            this.XmlVersionBox = new System.Windows.Forms.TextBox();
            this.xmlVersionButton = new System.Windows.Forms.Button();
            this.finalConsumerLabel = new System.Windows.Forms.Label();
            this.FinalConsumerBox = new System.Windows.Forms.TextBox();
            this.finalConsumerButton = new System.Windows.Forms.Button();
            this.freightModeLabel = new System.Windows.Forms.Label();
            this.FreightModeBox = new System.Windows.Forms.TextBox();
            this.freightModeButton = new System.Windows.Forms.Button();
            this.documentTypeLabel = new System.Windows.Forms.Label();
            this.DocumentTypeBox = new System.Windows.Forms.TextBox();
            this.documentTypeButton = new System.Windows.Forms.Button();
            this.paymentMethodLabel = new System.Windows.Forms.Label();
            this.PaymentTypeBox = new System.Windows.Forms.TextBox();
            this.paymentTypeButton = new System.Windows.Forms.Button();
            this.paymentAmountLabel = new System.Windows.Forms.Label();
            this.PaymentAmountBox = new System.Windows.Forms.TextBox();
            this.issuedLabel = new System.Windows.Forms.Label();
            this.IssuedNfBox = new System.Windows.Forms.TextBox();
            this.cancelledLabel = new System.Windows.Forms.Label();
            this.CancelledNfBox = new System.Windows.Forms.TextBox();
            this.deniedLabel = new System.Windows.Forms.Label();
            this.deniedNoteTextBox = new System.Windows.Forms.TextBox();
            this.AccessKeyLabel = new System.Windows.Forms.Label();
            this.AccessKeyBox = new System.Windows.Forms.TextBox();
            this.CheckDigitLabel = new System.Windows.Forms.Label();
            this.CheckDigitBox = new System.Windows.Forms.TextBox();
            this.DiscardNoteButton = new System.Windows.Forms.Button();
            this.transportGroup = new System.Windows.Forms.GroupBox();
            this.carrierNameLabel = new System.Windows.Forms.Label();
            this.CarrierNameBox = new System.Windows.Forms.TextBox();
            this.carrierCnpjLabel = new System.Windows.Forms.Label();
            this.CarrierCnpjBox = new System.Windows.Forms.TextBox();
            this.carrierStateRegistrationLabel = new System.Windows.Forms.Label();
            this.CarrierStateRegistrationBox = new System.Windows.Forms.TextBox();
            this.carrierAddressLabel = new System.Windows.Forms.Label();
            this.CarrierAddressBox = new System.Windows.Forms.TextBox();
            this.carrierCityLabel = new System.Windows.Forms.Label();
            this.CarrierCityBox = new System.Windows.Forms.TextBox();
            this.carrierStateLabel = new System.Windows.Forms.Label();
            this.CarrierStateBox = new System.Windows.Forms.TextBox();
            this.transportPlateLabel = new System.Windows.Forms.Label();
            this.VehiclePlateBox = new System.Windows.Forms.MaskedTextBox();
            this.plateUfLabel = new System.Windows.Forms.Label();
            this.PlateUfCombo = new System.Windows.Forms.ComboBox();
            this.transportVolumeLabel = new System.Windows.Forms.Label();
            this.VolumeBox = new System.Windows.Forms.TextBox();
            this.netWeightLabel = new System.Windows.Forms.Label();
            this.NetWeightBox = new System.Windows.Forms.TextBox();
            this.grossWeightLabel = new System.Windows.Forms.Label();
            this.GrossWeightBox = new System.Windows.Forms.TextBox();
            this.searchCarrierButton = new System.Windows.Forms.Button();
            this.mainTabControl = new System.Windows.Forms.TabControl();
            this.itemTabPage = new System.Windows.Forms.TabPage();
            this.referencesTabPage = new System.Windows.Forms.TabPage();
            this.summaryTabPage = new System.Windows.Forms.TabPage();
            this.itemNumberLabel = new System.Windows.Forms.Label();
            this.ItemNumberBox = new System.Windows.Forms.TextBox();
            this.productLabel = new System.Windows.Forms.Label();
            this.ProductCode = new System.Windows.Forms.TextBox();
            this.ButtonLookup = new System.Windows.Forms.Button();
            this.ProductNameLabel = new System.Windows.Forms.Label();
            this.ButtonNewItem = new System.Windows.Forms.Button();
            this.cfopLabel = new System.Windows.Forms.Label();
            this.CfopBox = new System.Windows.Forms.TextBox();
            this.icmsCstLabel = new System.Windows.Forms.Label();
            this.IcmsCstBox = new System.Windows.Forms.TextBox();
            this.quantityLabel = new System.Windows.Forms.Label();
            this.QuantityBox = new System.Windows.Forms.TextBox();
            this.unitPriceLabel = new System.Windows.Forms.Label();
            this.unitPriceTextBox = new System.Windows.Forms.TextBox();
            this.subtotalLabel = new System.Windows.Forms.Label();
            this.SubtotalBox = new System.Windows.Forms.TextBox();
            this.otherValueLabel = new System.Windows.Forms.Label();
            this.OtherValueBox = new System.Windows.Forms.TextBox();
            this.discountLabel = new System.Windows.Forms.Label();
            this.Discount = new System.Windows.Forms.TextBox();
            this.freightLabel = new System.Windows.Forms.Label();
            this.FreightValueBox = new System.Windows.Forms.TextBox();
            this.itemTotalLabel = new System.Windows.Forms.Label();
            this.ItemTotalValueLabel = new System.Windows.Forms.Label();
            this.totalIndicatorLabel = new System.Windows.Forms.Label();
            this.TotalIndicatorBox = new System.Windows.Forms.TextBox();
            this.totalIndicatorButton = new System.Windows.Forms.Button();
            this.ncmLabel = new System.Windows.Forms.Label();
            this.NcmBox = new System.Windows.Forms.TextBox();
            this.cestLabel = new System.Windows.Forms.Label();
            this.CestBox = new System.Windows.Forms.TextBox();
            this.eanLabel = new System.Windows.Forms.Label();
            this.EanBox = new System.Windows.Forms.TextBox();
            this.anpCodeLabel = new System.Windows.Forms.Label();
            this.AnpCodeBox = new System.Windows.Forms.TextBox();
            this.anpDescriptionLabel = new System.Windows.Forms.Label();
            this.AnpDescriptionBox = new System.Windows.Forms.TextBox();
            this.stateTaxLabel = new System.Windows.Forms.Label();
            this.StateTaxBox = new System.Windows.Forms.TextBox();
            this.federalTaxLabel = new System.Windows.Forms.Label();
            this.FederalTaxBox = new System.Windows.Forms.TextBox();
            this.totalTaxLabel = new System.Windows.Forms.Label();
            this.TotalTaxBox = new System.Windows.Forms.TextBox();
            this.CheckIcms = new System.Windows.Forms.CheckBox();
            this.CheckIcmsSt = new System.Windows.Forms.CheckBox();
            this.CheckIcmsStRetention = new System.Windows.Forms.CheckBox();
            this.ButtonSaveItem = new System.Windows.Forms.Button();
            this.RemoveItemButton = new System.Windows.Forms.Button();
            this.taxTabs = new System.Windows.Forms.TabControl();
            this.icmsTabPage = new System.Windows.Forms.TabPage();
            this.pisCofinsTabPage = new System.Windows.Forms.TabPage();
            this.icmsGroup = new System.Windows.Forms.GroupBox();
            this.modBcLabel = new System.Windows.Forms.Label();
            this.ModBcBox = new System.Windows.Forms.TextBox();
            this.modBcButton = new System.Windows.Forms.Button();
            this.icmsBaseLabel = new System.Windows.Forms.Label();
            this.IcmsBaseBox = new System.Windows.Forms.TextBox();
            this.reductionBaseRateLabel = new System.Windows.Forms.Label();
            this.ReductionBaseRateBox = new System.Windows.Forms.TextBox();
            this.icmsRateLabel = new System.Windows.Forms.Label();
            this.IcmsRateBox = new System.Windows.Forms.TextBox();
            this.icmsValueLabel = new System.Windows.Forms.Label();
            this.IcmsValue = new System.Windows.Forms.TextBox();
            this.icmsStGroup = new System.Windows.Forms.GroupBox();
            this.modBcStLabel = new System.Windows.Forms.Label();
            this.ModBcStBox = new System.Windows.Forms.TextBox();
            this.modBcStButton = new System.Windows.Forms.Button();
            this.mvaStLabel = new System.Windows.Forms.Label();
            this.MvaStBox = new System.Windows.Forms.TextBox();
            this.icmsStBaseLabel = new System.Windows.Forms.Label();
            this.IcmsStBaseBox = new System.Windows.Forms.TextBox();
            this.icmsStRateLabel = new System.Windows.Forms.Label();
            this.IcmsStRateBox = new System.Windows.Forms.TextBox();
            this.icmsStValueLabel = new System.Windows.Forms.Label();
            this.IcmsStValueBox = new System.Windows.Forms.TextBox();
            this.IcmsStRetentionPanel = new System.Windows.Forms.Panel();
            this.icmsStRetBaseLabel = new System.Windows.Forms.Label();
            this.IcmsStRetBaseBox = new System.Windows.Forms.TextBox();
            this.icmsStRetValueLabel = new System.Windows.Forms.Label();
            this.IcmsStRetValueBox = new System.Windows.Forms.TextBox();
            this.icmsStDestBaseLabel = new System.Windows.Forms.Label();
            this.IcmsStDestBaseBox = new System.Windows.Forms.TextBox();
            this.icmsStDestValueLabel = new System.Windows.Forms.Label();
            this.IcmsStDestValueBox = new System.Windows.Forms.TextBox();
            this.pisGroup = new System.Windows.Forms.GroupBox();
            this.cstPisLabel = new System.Windows.Forms.Label();
            this.CstPisBox = new System.Windows.Forms.TextBox();
            this.cstPisButton = new System.Windows.Forms.Button();
            this.pisBaseLabel = new System.Windows.Forms.Label();
            this.PisBaseBox = new System.Windows.Forms.TextBox();
            this.pisRateLabel = new System.Windows.Forms.Label();
            this.PisRateBox = new System.Windows.Forms.TextBox();
            this.pisValueLabel = new System.Windows.Forms.Label();
            this.PisValueBox = new System.Windows.Forms.TextBox();
            this.cofinsGroup = new System.Windows.Forms.GroupBox();
            this.cstCofinsLabel = new System.Windows.Forms.Label();
            this.CstCofinsBox = new System.Windows.Forms.TextBox();
            this.cstCofinsButton = new System.Windows.Forms.Button();
            this.cofinsBaseLabel = new System.Windows.Forms.Label();
            this.CofinsBaseBox = new System.Windows.Forms.TextBox();
            this.cofinsRateLabel = new System.Windows.Forms.Label();
            this.CofinsRateBox = new System.Windows.Forms.TextBox();
            this.cofinsValueLabel = new System.Windows.Forms.Label();
            this.CofinsValueBox = new System.Windows.Forms.TextBox();
            this.itemsListView = new System.Windows.Forms.ListView();
            this.ecfPanel = new System.Windows.Forms.Panel();
            this.ecfLabel = new System.Windows.Forms.Label();
            this.ecfNumberInput = new System.Windows.Forms.NumericUpDown();
            this.couponCodeLabel = new System.Windows.Forms.Label();
            this.couponCodeTextBox = new System.Windows.Forms.TextBox();
            this.couponDateLabel = new System.Windows.Forms.Label();
            this.couponDatePicker = new System.Windows.Forms.DateTimePicker();
            this.addCouponButton = new System.Windows.Forms.Button();
            this.clearCouponsButton = new System.Windows.Forms.Button();
            this.CouponReferencesList = new System.Windows.Forms.ListView();
            this.referencedKeyLabel = new System.Windows.Forms.Label();
            this.NewReferencedKeyBox = new System.Windows.Forms.TextBox();
            this.referenceKeysListView = new System.Windows.Forms.ListView();
            this.referencedKeysHintLabel = new System.Windows.Forms.Label();
            this.additionalInfoLabel = new System.Windows.Forms.Label();
            this.additionalInfoBox = new System.Windows.Forms.TextBox();
            this.complementCountLabel = new System.Windows.Forms.Label();
            this.clearComplementButton = new System.Windows.Forms.Button();
            this.totalsLabel = new System.Windows.Forms.Label();
            this.summaryProductsLabel = new System.Windows.Forms.Label();
            this.productsTotalLabel = new System.Windows.Forms.Label();
            this.summaryDiscountLabel = new System.Windows.Forms.Label();
            this.discountTotalLabel = new System.Windows.Forms.Label();
            this.summaryOtherLabel = new System.Windows.Forms.Label();
            this.otherTotalLabel = new System.Windows.Forms.Label();
            this.summaryPisLabel = new System.Windows.Forms.Label();
            this.pisTotalBox = new System.Windows.Forms.TextBox();
            this.summaryCofinsLabel = new System.Windows.Forms.Label();
            this.cofinsTotalBox = new System.Windows.Forms.TextBox();
            this.summaryTaxesLabel = new System.Windows.Forms.Label();
            this.taxesTotalBox = new System.Windows.Forms.TextBox();
            this.lowerPanel = new System.Windows.Forms.Panel();
            this.noteTotalLabel = new System.Windows.Forms.Label();
            this.TotalLabel = new System.Windows.Forms.Label();
            this.recalculateButton = new System.Windows.Forms.Button();
            this.SaveNoteButton = new System.Windows.Forms.Button();
            this.footerPanel = new System.Windows.Forms.Panel();
            this.footerLabel = new System.Windows.Forms.Label();
            this.closeButton = new System.Windows.Forms.Button();
            this.fileMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newNoteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noteManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemNumberHeader = new System.Windows.Forms.ColumnHeader();
            this.itemDescriptionHeader = new System.Windows.Forms.ColumnHeader();
            this.itemQuantityHeader = new System.Windows.Forms.ColumnHeader();
            this.itemUnitPriceHeader = new System.Windows.Forms.ColumnHeader();
            this.itemTotalHeader = new System.Windows.Forms.ColumnHeader();
            this.itemCodeHeader = new System.Windows.Forms.ColumnHeader();
            this.openNoteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.itemAdjustmentHeader = new System.Windows.Forms.ColumnHeader();
            this.clearRecipientMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.companyMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ecfHeader = new System.Windows.Forms.ColumnHeader();
            this.cooHeader = new System.Windows.Forms.ColumnHeader();
            this.toolsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.clearComplementMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsImportXmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.closeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.systemManualMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.couponDateColumn = new System.Windows.Forms.ColumnHeader();
            this.cestCodesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.anpCodesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextEditMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextDeleteMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.referencedKeyHeader = new System.Windows.Forms.ColumnHeader();
            this.importXmlMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exportNotesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.recalculateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mainMenuStrip = new System.Windows.Forms.MenuStrip();
            this.itemContextMenu = new System.Windows.Forms.ContextMenuStrip(this.ComponentContainer);
            this.helpToolTip = new System.Windows.Forms.ToolTip(this.ComponentContainer);
            this.clockTimer = new System.Windows.Forms.Timer(this.ComponentContainer);
            this.mainMenuStrip.SuspendLayout();
            this.itemContextMenu.SuspendLayout();
            this.detailsPanel.SuspendLayout();
            this.NoteTabs.SuspendLayout();
            this.detailsTabPage.SuspendLayout();
            this.paymentsTabPage.SuspendLayout();
            this.transportTabPage.SuspendLayout();
            this.transportGroup.SuspendLayout();
            this.mainTabControl.SuspendLayout();
            this.itemTabPage.SuspendLayout();
            this.referencesTabPage.SuspendLayout();
            this.summaryTabPage.SuspendLayout();
            this.taxTabs.SuspendLayout();
            this.icmsTabPage.SuspendLayout();
            this.pisCofinsTabPage.SuspendLayout();
            this.icmsGroup.SuspendLayout();
            this.icmsStGroup.SuspendLayout();
            this.IcmsStRetentionPanel.SuspendLayout();
            this.pisGroup.SuspendLayout();
            this.cofinsGroup.SuspendLayout();
            this.ecfPanel.SuspendLayout();
            this.lowerPanel.SuspendLayout();
            this.footerPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainMenuStrip
            // 
            this.mainMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenuItem,
            this.registrationsMenuItem,
            this.toolsMenuItem,
            this.helpMenuItem,
            this.clearRecipientMenuItem,
            this.exitMenuItem});
            this.mainMenuStrip.Location = new System.Drawing.Point(0, 0);
            this.mainMenuStrip.Name = "mainMenuStrip";
            this.mainMenuStrip.Size = new System.Drawing.Size(1180, 24);
            this.mainMenuStrip.TabIndex = 0;
            // 
            // fileMenuItem
            // 
            this.fileMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newNoteMenuItem,
            this.openNoteMenuItem,
            this.saveMenuItem,
            this.fileMenuSeparator,
            this.importXmlMenuItem,
            this.exportNotesMenuItem,
            this.closeMenuItem});
            this.fileMenuItem.Name = "fileMenuItem";
            this.fileMenuItem.Text = "Arquivo";
            // 
            // newNoteMenuItem
            // 
            this.newNoteMenuItem.Name = "newNoteMenuItem";
            this.newNoteMenuItem.Text = "Nova Nota";
            // 
            // openNoteMenuItem
            // 
            this.openNoteMenuItem.Name = "openNoteMenuItem";
            this.openNoteMenuItem.Text = "Abrir Nota...";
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
            // importXmlMenuItem
            // 
            this.importXmlMenuItem.Name = "importXmlMenuItem";
            this.importXmlMenuItem.Text = "Importar XML de NF-e / NFC-e...";
            // 
            // exportNotesMenuItem
            // 
            this.exportNotesMenuItem.Name = "exportNotesMenuItem";
            this.exportNotesMenuItem.Text = "Exportação de Notas...";
            // 
            // closeMenuItem
            // 
            this.closeMenuItem.Name = "closeMenuItem";
            this.closeMenuItem.Text = "Sair";
            // 
            // registrationsMenuItem
            // 
            this.registrationsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.companyMenuItem,
            this.personsMenuItem,
            this.itemsMenuItem,
            this.cestCodesMenuItem,
            this.anpCodesMenuItem});
            this.registrationsMenuItem.Name = "registrationsMenuItem";
            this.registrationsMenuItem.Text = "Cadastros";
            // 
            // companyMenuItem
            // 
            this.companyMenuItem.Name = "companyMenuItem";
            this.companyMenuItem.Text = "Empresa...";
            // 
            // personsMenuItem
            // 
            this.personsMenuItem.Name = "personsMenuItem";
            this.personsMenuItem.Text = "Pessoas...";
            // 
            // itemsMenuItem
            // 
            this.itemsMenuItem.Name = "itemsMenuItem";
            this.itemsMenuItem.Text = "Itens...";
            // 
            // cestCodesMenuItem
            // 
            this.cestCodesMenuItem.Name = "cestCodesMenuItem";
            this.cestCodesMenuItem.Text = "Códigos CEST...";
            // 
            // anpCodesMenuItem
            // 
            this.anpCodesMenuItem.Name = "anpCodesMenuItem";
            this.anpCodesMenuItem.Text = "Códigos ANP...";
            // 
            // toolsMenuItem
            // 
            this.toolsMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.settingsMenuItem,
            this.toolsMenuSeparator,
            this.toolsImportXmlMenuItem,
            this.exportMenuItem,
            this.backupMenuItem,
            this.clearComplementMenuItem,
            this.recalculateMenuItem});
            this.toolsMenuItem.Name = "toolsMenuItem";
            this.toolsMenuItem.Text = "Ferramentas";
            // 
            // settingsMenuItem
            // 
            this.settingsMenuItem.Name = "settingsMenuItem";
            this.settingsMenuItem.Text = "Configurações...";
            // 
            // toolsMenuSeparator
            // 
            this.toolsMenuSeparator.Name = "toolsMenuSeparator";
            // 
            // toolsImportXmlMenuItem
            // 
            this.toolsImportXmlMenuItem.Name = "toolsImportXmlMenuItem";
            this.toolsImportXmlMenuItem.Text = "Importar XML...";
            // 
            // exportMenuItem
            // 
            this.exportMenuItem.Name = "exportMenuItem";
            this.exportMenuItem.Text = "Exportar Notas...";
            // 
            // backupMenuItem
            // 
            this.backupMenuItem.Name = "backupMenuItem";
            this.backupMenuItem.Text = "Backup do Banco de Dados";
            // 
            // clearComplementMenuItem
            // 
            this.clearComplementMenuItem.Name = "clearComplementMenuItem";
            this.clearComplementMenuItem.Text = "Limpar Complemento";
            // 
            // recalculateMenuItem
            // 
            this.recalculateMenuItem.Name = "recalculateMenuItem";
            this.recalculateMenuItem.Text = "Recalcular Totais";
            // 
            // helpMenuItem
            // 
            this.helpMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noteManualMenuItem,
            this.systemManualMenuItem,
            this.helpMenuSeparator,
            this.aboutMenuItem});
            this.helpMenuItem.Name = "helpMenuItem";
            this.helpMenuItem.Text = "Ajuda";
            // 
            // noteManualMenuItem
            // 
            this.noteManualMenuItem.Name = "noteManualMenuItem";
            this.noteManualMenuItem.Text = "Manual da Nota Fiscal";
            // 
            // systemManualMenuItem
            // 
            this.systemManualMenuItem.Name = "systemManualMenuItem";
            this.systemManualMenuItem.Text = "Manual do Sistema";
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
            // itemNumberHeader
            // 
            this.itemNumberHeader.Text = "Item";
            this.itemNumberHeader.Width = 45;
            // 
            // itemCodeHeader
            // 
            this.itemCodeHeader.Text = "Código";
            this.itemCodeHeader.Width = 90;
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
            // itemAdjustmentHeader
            // 
            this.itemAdjustmentHeader.Text = "Acrésc./Desc.";
            this.itemAdjustmentHeader.Width = 100;
            // 
            // itemTotalHeader
            // 
            this.itemTotalHeader.Text = "Subtotal";
            this.itemTotalHeader.Width = 110;
            // 
            // ecfHeader
            // 
            this.ecfHeader.Text = "ECF";
            this.ecfHeader.Width = 60;
            // 
            // cooHeader
            // 
            this.cooHeader.Text = "COO";
            this.cooHeader.Width = 90;
            // 
            // couponDateColumn
            // 
            this.couponDateColumn.Text = "";
            this.couponDateColumn.Width = 110;
            // 
            // referencedKeyHeader
            // 
            this.referencedKeyHeader.Text = "Chave de Acesso";
            this.referencedKeyHeader.Width = 320;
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
            // recipientLabel
            // 
            this.recipientLabel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.recipientLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold);
            this.recipientLabel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.recipientLabel.Location = new System.Drawing.Point(10, 58);
            this.recipientLabel.Name = "recipientLabel";
            this.recipientLabel.Size = new System.Drawing.Size(560, 24);
            this.recipientLabel.TabIndex = 4;
            this.recipientLabel.Text = "[Clique (Enter) para escolher o destinatário.]";
            // 
            // recipientCodeBox
            // 
            this.recipientCodeBox.Location = new System.Drawing.Point(580, 59);
            this.recipientCodeBox.Name = "recipientCodeBox";
            this.recipientCodeBox.Size = new System.Drawing.Size(100, 23);
            this.recipientCodeBox.TabIndex = 5;
            // 
            // loadRecipientButton
            // 
            this.loadRecipientButton.Location = new System.Drawing.Point(685, 58);
            this.loadRecipientButton.Name = "loadRecipientButton";
            this.loadRecipientButton.Size = new System.Drawing.Size(80, 25);
            this.loadRecipientButton.TabIndex = 6;
            this.loadRecipientButton.Text = "Carregar";
            this.loadRecipientButton.UseVisualStyleBackColor = true;
            // 
            // searchRecipientButton
            // 
            this.searchRecipientButton.Location = new System.Drawing.Point(770, 58);
            this.searchRecipientButton.Name = "searchRecipientButton";
            this.searchRecipientButton.Size = new System.Drawing.Size(150, 25);
            this.searchRecipientButton.TabIndex = 7;
            this.searchRecipientButton.Text = "Buscar Destinatário";
            this.searchRecipientButton.UseVisualStyleBackColor = true;
            // 
            // detailsPanel
            // 
            this.detailsPanel.Controls.Add(this.NoteTabs);
            this.detailsPanel.Controls.Add(this.mainTabControl);
            this.detailsPanel.AutoScroll = true;
            this.detailsPanel.Location = new System.Drawing.Point(0, 88);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(1180, 640);
            this.detailsPanel.TabIndex = 8;
            // 
            // NoteTabs
            // 
            this.NoteTabs.Controls.Add(this.detailsTabPage);
            this.NoteTabs.Controls.Add(this.paymentsTabPage);
            this.NoteTabs.Controls.Add(this.transportTabPage);
            this.NoteTabs.Location = new System.Drawing.Point(5, 0);
            this.NoteTabs.Name = "NoteTabs";
            this.NoteTabs.Size = new System.Drawing.Size(1170, 180);
            this.NoteTabs.TabIndex = 9;
            // 
            // detailsTabPage
            // 
            this.detailsTabPage.Controls.Add(this.numberLabel);
            this.detailsTabPage.Controls.Add(this.InvoiceNumberBox);
            this.detailsTabPage.Controls.Add(this.seriesLabel);
            this.detailsTabPage.Controls.Add(this.SeriesBox);
            this.detailsTabPage.Controls.Add(this.emissionDateLabel);
            this.detailsTabPage.Controls.Add(this.emissionDatePicker);
            this.detailsTabPage.Controls.Add(this.exitDateLabel);
            this.detailsTabPage.Controls.Add(this.exitDatePicker);
            this.detailsTabPage.Controls.Add(this.purposeLabel);
            this.detailsTabPage.Controls.Add(this.PurposeCombo);
            this.detailsTabPage.Controls.Add(this.operationNatureLabel);
            this.detailsTabPage.Controls.Add(this.OperationNatureBox);
            this.detailsTabPage.Controls.Add(this.referenceKeyLabel);
            this.detailsTabPage.Controls.Add(this.ReferenceKeyBox);
            this.detailsTabPage.Controls.Add(this.referenceDatePicker);
            this.detailsTabPage.Controls.Add(this.destinationLabel);
            this.detailsTabPage.Controls.Add(this.DestinationIndicatorBox);
            this.detailsTabPage.Controls.Add(this.destinationButton);
            this.detailsTabPage.Controls.Add(this.presenceLabel);
            this.detailsTabPage.Controls.Add(this.PresenceIndicatorBox);
            this.detailsTabPage.Controls.Add(this.presenceButton);
            this.detailsTabPage.Controls.Add(this.xmlVersionLabel);
            this.detailsTabPage.Controls.Add(this.XmlVersionBox);
            this.detailsTabPage.Controls.Add(this.xmlVersionButton);
            this.detailsTabPage.Controls.Add(this.finalConsumerLabel);
            this.detailsTabPage.Controls.Add(this.FinalConsumerBox);
            this.detailsTabPage.Controls.Add(this.finalConsumerButton);
            this.detailsTabPage.Controls.Add(this.freightModeLabel);
            this.detailsTabPage.Controls.Add(this.FreightModeBox);
            this.detailsTabPage.Controls.Add(this.freightModeButton);
            this.detailsTabPage.Controls.Add(this.documentTypeLabel);
            this.detailsTabPage.Controls.Add(this.DocumentTypeBox);
            this.detailsTabPage.Controls.Add(this.documentTypeButton);
            this.detailsTabPage.Name = "detailsTabPage";
            this.detailsTabPage.TabIndex = 10;
            this.detailsTabPage.Text = "Dados da Nota";
            this.detailsTabPage.UseVisualStyleBackColor = true;
            // 
            // paymentsTabPage
            // 
            this.paymentsTabPage.Controls.Add(this.paymentMethodLabel);
            this.paymentsTabPage.Controls.Add(this.PaymentTypeBox);
            this.paymentsTabPage.Controls.Add(this.paymentTypeButton);
            this.paymentsTabPage.Controls.Add(this.paymentAmountLabel);
            this.paymentsTabPage.Controls.Add(this.PaymentAmountBox);
            this.paymentsTabPage.Controls.Add(this.issuedLabel);
            this.paymentsTabPage.Controls.Add(this.IssuedNfBox);
            this.paymentsTabPage.Controls.Add(this.cancelledLabel);
            this.paymentsTabPage.Controls.Add(this.CancelledNfBox);
            this.paymentsTabPage.Controls.Add(this.deniedLabel);
            this.paymentsTabPage.Controls.Add(this.deniedNoteTextBox);
            this.paymentsTabPage.Controls.Add(this.AccessKeyLabel);
            this.paymentsTabPage.Controls.Add(this.AccessKeyBox);
            this.paymentsTabPage.Controls.Add(this.CheckDigitLabel);
            this.paymentsTabPage.Controls.Add(this.CheckDigitBox);
            this.paymentsTabPage.Controls.Add(this.DiscardNoteButton);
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
            // seriesLabel
            // 
            this.seriesLabel.AutoSize = true;
            this.seriesLabel.Location = new System.Drawing.Point(170, 11);
            this.seriesLabel.Name = "seriesLabel";
            this.seriesLabel.TabIndex = 15;
            this.seriesLabel.Text = "Série:";
            // 
            // SeriesBox
            // 
            this.SeriesBox.MaxLength = 3;
            this.SeriesBox.Location = new System.Drawing.Point(215, 8);
            this.SeriesBox.Name = "SeriesBox";
            this.SeriesBox.Size = new System.Drawing.Size(50, 23);
            this.SeriesBox.TabIndex = 16;
            // 
            // emissionDateLabel
            // 
            this.emissionDateLabel.AutoSize = true;
            this.emissionDateLabel.Location = new System.Drawing.Point(275, 11);
            this.emissionDateLabel.Name = "emissionDateLabel";
            this.emissionDateLabel.TabIndex = 17;
            this.emissionDateLabel.Text = "Emissão:";
            // 
            // emissionDatePicker
            // 
            this.emissionDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.emissionDatePicker.CustomFormat = "dd/MM/yyyy HH:mm:ss";
            this.emissionDatePicker.Location = new System.Drawing.Point(335, 8);
            this.emissionDatePicker.Name = "emissionDatePicker";
            this.emissionDatePicker.Size = new System.Drawing.Size(170, 23);
            this.emissionDatePicker.TabIndex = 18;
            // 
            // exitDateLabel
            // 
            this.exitDateLabel.AutoSize = true;
            this.exitDateLabel.Location = new System.Drawing.Point(515, 11);
            this.exitDateLabel.Name = "exitDateLabel";
            this.exitDateLabel.TabIndex = 19;
            this.exitDateLabel.Text = "Saída:";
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
            // purposeLabel
            // 
            this.purposeLabel.AutoSize = true;
            this.purposeLabel.Location = new System.Drawing.Point(740, 11);
            this.purposeLabel.Name = "purposeLabel";
            this.purposeLabel.TabIndex = 21;
            this.purposeLabel.Text = "Finalidade:";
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
            // referenceKeyLabel
            // 
            this.referenceKeyLabel.AutoSize = true;
            this.referenceKeyLabel.Location = new System.Drawing.Point(540, 41);
            this.referenceKeyLabel.Name = "referenceKeyLabel";
            this.referenceKeyLabel.TabIndex = 25;
            this.referenceKeyLabel.Text = "Chave / Data Ref.:";
            // 
            // ReferenceKeyBox
            // 
            this.ReferenceKeyBox.MaxLength = 44;
            this.ReferenceKeyBox.Location = new System.Drawing.Point(655, 38);
            this.ReferenceKeyBox.Name = "ReferenceKeyBox";
            this.ReferenceKeyBox.Size = new System.Drawing.Size(295, 23);
            this.ReferenceKeyBox.TabIndex = 26;
            // 
            // referenceDatePicker
            // 
            this.referenceDatePicker.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.referenceDatePicker.Location = new System.Drawing.Point(955, 38);
            this.referenceDatePicker.Name = "referenceDatePicker";
            this.referenceDatePicker.Size = new System.Drawing.Size(130, 23);
            this.referenceDatePicker.TabIndex = 27;
            // 
            // destinationLabel
            // 
            this.destinationLabel.AutoSize = true;
            this.destinationLabel.Location = new System.Drawing.Point(5, 71);
            this.destinationLabel.Name = "destinationLabel";
            this.destinationLabel.TabIndex = 28;
            this.destinationLabel.Text = "Destino:";
            // 
            // DestinationIndicatorBox
            // 
            this.DestinationIndicatorBox.Location = new System.Drawing.Point(100, 68);
            this.DestinationIndicatorBox.Name = "DestinationIndicatorBox";
            this.DestinationIndicatorBox.Size = new System.Drawing.Size(150, 23);
            this.DestinationIndicatorBox.TabIndex = 29;
            // 
            // destinationButton
            // 
            this.destinationButton.Location = new System.Drawing.Point(252, 67);
            this.destinationButton.Name = "destinationButton";
            this.destinationButton.Size = new System.Drawing.Size(28, 25);
            this.destinationButton.TabIndex = 30;
            this.destinationButton.Text = "...";
            this.destinationButton.UseVisualStyleBackColor = true;
            // 
            // presenceLabel
            // 
            this.presenceLabel.AutoSize = true;
            this.presenceLabel.Location = new System.Drawing.Point(290, 71);
            this.presenceLabel.Name = "presenceLabel";
            this.presenceLabel.TabIndex = 31;
            this.presenceLabel.Text = "Presença:";
            // 
            // PresenceIndicatorBox
            // 
            this.PresenceIndicatorBox.Location = new System.Drawing.Point(385, 68);
            this.PresenceIndicatorBox.Name = "PresenceIndicatorBox";
            this.PresenceIndicatorBox.Size = new System.Drawing.Size(150, 23);
            this.PresenceIndicatorBox.TabIndex = 32;
            // 
            // presenceButton
            // 
            this.presenceButton.Location = new System.Drawing.Point(537, 67);
            this.presenceButton.Name = "presenceButton";
            this.presenceButton.Size = new System.Drawing.Size(28, 25);
            this.presenceButton.TabIndex = 33;
            this.presenceButton.Text = "...";
            this.presenceButton.UseVisualStyleBackColor = true;
            // 
            // xmlVersionLabel
            // 
            this.xmlVersionLabel.AutoSize = true;
            this.xmlVersionLabel.Location = new System.Drawing.Point(575, 71);
            this.xmlVersionLabel.Name = "xmlVersionLabel";
            this.xmlVersionLabel.TabIndex = 34;
            this.xmlVersionLabel.Text = "Versão XML:";
            // 
            // XmlVersionBox
            // 
            this.XmlVersionBox.Location = new System.Drawing.Point(670, 68);
            this.XmlVersionBox.Name = "XmlVersionBox";
            this.XmlVersionBox.Size = new System.Drawing.Size(150, 23);
            this.XmlVersionBox.TabIndex = 35;
            // 
            // xmlVersionButton
            // 
            this.xmlVersionButton.Location = new System.Drawing.Point(822, 67);
            this.xmlVersionButton.Name = "xmlVersionButton";
            this.xmlVersionButton.Size = new System.Drawing.Size(28, 25);
            this.xmlVersionButton.TabIndex = 36;
            this.xmlVersionButton.Text = "...";
            this.xmlVersionButton.UseVisualStyleBackColor = true;
            // 
            // finalConsumerLabel
            // 
            this.finalConsumerLabel.AutoSize = true;
            this.finalConsumerLabel.Location = new System.Drawing.Point(860, 71);
            this.finalConsumerLabel.Name = "finalConsumerLabel";
            this.finalConsumerLabel.TabIndex = 37;
            this.finalConsumerLabel.Text = "Cons. Final:";
            // 
            // FinalConsumerBox
            // 
            this.FinalConsumerBox.Location = new System.Drawing.Point(955, 68);
            this.FinalConsumerBox.Name = "FinalConsumerBox";
            this.FinalConsumerBox.Size = new System.Drawing.Size(150, 23);
            this.FinalConsumerBox.TabIndex = 38;
            // 
            // finalConsumerButton
            // 
            this.finalConsumerButton.Location = new System.Drawing.Point(1107, 67);
            this.finalConsumerButton.Name = "finalConsumerButton";
            this.finalConsumerButton.Size = new System.Drawing.Size(28, 25);
            this.finalConsumerButton.TabIndex = 39;
            this.finalConsumerButton.Text = "...";
            this.finalConsumerButton.UseVisualStyleBackColor = true;
            // 
            // freightModeLabel
            // 
            this.freightModeLabel.AutoSize = true;
            this.freightModeLabel.Location = new System.Drawing.Point(5, 101);
            this.freightModeLabel.Name = "freightModeLabel";
            this.freightModeLabel.TabIndex = 40;
            this.freightModeLabel.Text = "Modal. Frete:";
            // 
            // FreightModeBox
            // 
            this.FreightModeBox.Location = new System.Drawing.Point(100, 98);
            this.FreightModeBox.Name = "FreightModeBox";
            this.FreightModeBox.Size = new System.Drawing.Size(150, 23);
            this.FreightModeBox.TabIndex = 41;
            // 
            // freightModeButton
            // 
            this.freightModeButton.Location = new System.Drawing.Point(252, 97);
            this.freightModeButton.Name = "freightModeButton";
            this.freightModeButton.Size = new System.Drawing.Size(28, 25);
            this.freightModeButton.TabIndex = 42;
            this.freightModeButton.Text = "...";
            this.freightModeButton.UseVisualStyleBackColor = true;
            // 
            // documentTypeLabel
            // 
            this.documentTypeLabel.AutoSize = true;
            this.documentTypeLabel.Location = new System.Drawing.Point(290, 101);
            this.documentTypeLabel.Name = "documentTypeLabel";
            this.documentTypeLabel.TabIndex = 43;
            this.documentTypeLabel.Text = "Tipo da NF:";
            // 
            // DocumentTypeBox
            // 
            this.DocumentTypeBox.Location = new System.Drawing.Point(385, 98);
            this.DocumentTypeBox.Name = "DocumentTypeBox";
            this.DocumentTypeBox.Size = new System.Drawing.Size(150, 23);
            this.DocumentTypeBox.TabIndex = 44;
            // 
            // documentTypeButton
            // 
            this.documentTypeButton.Location = new System.Drawing.Point(537, 97);
            this.documentTypeButton.Name = "documentTypeButton";
            this.documentTypeButton.Size = new System.Drawing.Size(28, 25);
            this.documentTypeButton.TabIndex = 45;
            this.documentTypeButton.Text = "...";
            this.documentTypeButton.UseVisualStyleBackColor = true;
            // 
            // paymentMethodLabel
            // 
            this.paymentMethodLabel.AutoSize = true;
            this.paymentMethodLabel.Location = new System.Drawing.Point(5, 11);
            this.paymentMethodLabel.Name = "paymentMethodLabel";
            this.paymentMethodLabel.TabIndex = 46;
            this.paymentMethodLabel.Text = "Pagamento:";
            // 
            // PaymentTypeBox
            // 
            this.PaymentTypeBox.Location = new System.Drawing.Point(100, 8);
            this.PaymentTypeBox.Name = "PaymentTypeBox";
            this.PaymentTypeBox.Size = new System.Drawing.Size(150, 23);
            this.PaymentTypeBox.TabIndex = 47;
            // 
            // paymentTypeButton
            // 
            this.paymentTypeButton.Location = new System.Drawing.Point(252, 7);
            this.paymentTypeButton.Name = "paymentTypeButton";
            this.paymentTypeButton.Size = new System.Drawing.Size(28, 25);
            this.paymentTypeButton.TabIndex = 48;
            this.paymentTypeButton.Text = "...";
            this.paymentTypeButton.UseVisualStyleBackColor = true;
            // 
            // paymentAmountLabel
            // 
            this.paymentAmountLabel.AutoSize = true;
            this.paymentAmountLabel.Location = new System.Drawing.Point(290, 11);
            this.paymentAmountLabel.Name = "paymentAmountLabel";
            this.paymentAmountLabel.TabIndex = 49;
            this.paymentAmountLabel.Text = "Valor Pago:";
            // 
            // PaymentAmountBox
            // 
            this.PaymentAmountBox.Location = new System.Drawing.Point(385, 8);
            this.PaymentAmountBox.Name = "PaymentAmountBox";
            this.PaymentAmountBox.Size = new System.Drawing.Size(120, 23);
            this.PaymentAmountBox.TabIndex = 50;
            // 
            // issuedLabel
            // 
            this.issuedLabel.AutoSize = true;
            this.issuedLabel.Location = new System.Drawing.Point(5, 41);
            this.issuedLabel.Name = "issuedLabel";
            this.issuedLabel.TabIndex = 51;
            this.issuedLabel.Text = "Emitida:";
            // 
            // IssuedNfBox
            // 
            this.IssuedNfBox.ReadOnly = true;
            this.IssuedNfBox.Location = new System.Drawing.Point(100, 38);
            this.IssuedNfBox.Name = "IssuedNfBox";
            this.IssuedNfBox.Size = new System.Drawing.Size(60, 23);
            this.IssuedNfBox.TabIndex = 52;
            // 
            // cancelledLabel
            // 
            this.cancelledLabel.AutoSize = true;
            this.cancelledLabel.Location = new System.Drawing.Point(170, 41);
            this.cancelledLabel.Name = "cancelledLabel";
            this.cancelledLabel.TabIndex = 53;
            this.cancelledLabel.Text = "Cancelada:";
            // 
            // CancelledNfBox
            // 
            this.CancelledNfBox.ReadOnly = true;
            this.CancelledNfBox.Location = new System.Drawing.Point(245, 38);
            this.CancelledNfBox.Name = "CancelledNfBox";
            this.CancelledNfBox.Size = new System.Drawing.Size(60, 23);
            this.CancelledNfBox.TabIndex = 54;
            // 
            // deniedLabel
            // 
            this.deniedLabel.AutoSize = true;
            this.deniedLabel.Location = new System.Drawing.Point(315, 41);
            this.deniedLabel.Name = "deniedLabel";
            this.deniedLabel.TabIndex = 55;
            this.deniedLabel.Text = "Denegada:";
            // 
            // deniedNoteTextBox
            // 
            this.deniedNoteTextBox.ReadOnly = true;
            this.deniedNoteTextBox.Location = new System.Drawing.Point(390, 38);
            this.deniedNoteTextBox.Name = "deniedNoteTextBox";
            this.deniedNoteTextBox.Size = new System.Drawing.Size(60, 23);
            this.deniedNoteTextBox.TabIndex = 56;
            // 
            // AccessKeyLabel
            // 
            this.AccessKeyLabel.AutoSize = true;
            this.AccessKeyLabel.Location = new System.Drawing.Point(5, 71);
            this.AccessKeyLabel.Name = "AccessKeyLabel";
            this.AccessKeyLabel.TabIndex = 57;
            this.AccessKeyLabel.Text = "Chave:";
            // 
            // AccessKeyBox
            // 
            this.AccessKeyBox.ReadOnly = true;
            this.AccessKeyBox.Location = new System.Drawing.Point(100, 68);
            this.AccessKeyBox.Name = "AccessKeyBox";
            this.AccessKeyBox.Size = new System.Drawing.Size(330, 23);
            this.AccessKeyBox.TabIndex = 58;
            // 
            // CheckDigitLabel
            // 
            this.CheckDigitLabel.AutoSize = true;
            this.CheckDigitLabel.Location = new System.Drawing.Point(440, 71);
            this.CheckDigitLabel.Name = "CheckDigitLabel";
            this.CheckDigitLabel.TabIndex = 59;
            this.CheckDigitLabel.Text = "DV:";
            // 
            // CheckDigitBox
            // 
            this.CheckDigitBox.ReadOnly = true;
            this.CheckDigitBox.Location = new System.Drawing.Point(470, 68);
            this.CheckDigitBox.Name = "CheckDigitBox";
            this.CheckDigitBox.Size = new System.Drawing.Size(30, 23);
            this.CheckDigitBox.TabIndex = 60;
            // 
            // DiscardNoteButton
            // 
            this.DiscardNoteButton.Location = new System.Drawing.Point(510, 67);
            this.DiscardNoteButton.Name = "DiscardNoteButton";
            this.DiscardNoteButton.Size = new System.Drawing.Size(150, 25);
            this.DiscardNoteButton.TabIndex = 61;
            this.DiscardNoteButton.Text = "Descartar Nota";
            this.DiscardNoteButton.UseVisualStyleBackColor = true;
            // 
            // transportGroup
            // 
            this.transportGroup.Controls.Add(this.carrierNameLabel);
            this.transportGroup.Controls.Add(this.CarrierNameBox);
            this.transportGroup.Controls.Add(this.carrierCnpjLabel);
            this.transportGroup.Controls.Add(this.CarrierCnpjBox);
            this.transportGroup.Controls.Add(this.carrierStateRegistrationLabel);
            this.transportGroup.Controls.Add(this.CarrierStateRegistrationBox);
            this.transportGroup.Controls.Add(this.carrierAddressLabel);
            this.transportGroup.Controls.Add(this.CarrierAddressBox);
            this.transportGroup.Controls.Add(this.carrierCityLabel);
            this.transportGroup.Controls.Add(this.CarrierCityBox);
            this.transportGroup.Controls.Add(this.carrierStateLabel);
            this.transportGroup.Controls.Add(this.CarrierStateBox);
            this.transportGroup.Controls.Add(this.transportPlateLabel);
            this.transportGroup.Controls.Add(this.VehiclePlateBox);
            this.transportGroup.Controls.Add(this.plateUfLabel);
            this.transportGroup.Controls.Add(this.PlateUfCombo);
            this.transportGroup.Controls.Add(this.transportVolumeLabel);
            this.transportGroup.Controls.Add(this.VolumeBox);
            this.transportGroup.Controls.Add(this.netWeightLabel);
            this.transportGroup.Controls.Add(this.NetWeightBox);
            this.transportGroup.Controls.Add(this.grossWeightLabel);
            this.transportGroup.Controls.Add(this.GrossWeightBox);
            this.transportGroup.Controls.Add(this.searchCarrierButton);
            this.transportGroup.Location = new System.Drawing.Point(5, 3);
            this.transportGroup.Name = "transportGroup";
            this.transportGroup.Size = new System.Drawing.Size(1150, 140);
            this.transportGroup.TabIndex = 62;
            this.transportGroup.Text = "Transportadora";
            // 
            // carrierNameLabel
            // 
            this.carrierNameLabel.AutoSize = true;
            this.carrierNameLabel.Location = new System.Drawing.Point(5, 23);
            this.carrierNameLabel.Name = "carrierNameLabel";
            this.carrierNameLabel.TabIndex = 63;
            this.carrierNameLabel.Text = "Razão Social:";
            // 
            // CarrierNameBox
            // 
            this.CarrierNameBox.ReadOnly = true;
            this.CarrierNameBox.Location = new System.Drawing.Point(90, 20);
            this.CarrierNameBox.Name = "CarrierNameBox";
            this.CarrierNameBox.Size = new System.Drawing.Size(330, 23);
            this.CarrierNameBox.TabIndex = 64;
            // 
            // carrierCnpjLabel
            // 
            this.carrierCnpjLabel.AutoSize = true;
            this.carrierCnpjLabel.Location = new System.Drawing.Point(430, 23);
            this.carrierCnpjLabel.Name = "carrierCnpjLabel";
            this.carrierCnpjLabel.TabIndex = 65;
            this.carrierCnpjLabel.Text = "CNPJ:";
            // 
            // CarrierCnpjBox
            // 
            this.CarrierCnpjBox.ReadOnly = true;
            this.CarrierCnpjBox.Location = new System.Drawing.Point(515, 20);
            this.CarrierCnpjBox.Name = "CarrierCnpjBox";
            this.CarrierCnpjBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierCnpjBox.TabIndex = 66;
            // 
            // carrierStateRegistrationLabel
            // 
            this.carrierStateRegistrationLabel.AutoSize = true;
            this.carrierStateRegistrationLabel.Location = new System.Drawing.Point(680, 23);
            this.carrierStateRegistrationLabel.Name = "carrierStateRegistrationLabel";
            this.carrierStateRegistrationLabel.TabIndex = 67;
            this.carrierStateRegistrationLabel.Text = "IE:";
            // 
            // CarrierStateRegistrationBox
            // 
            this.CarrierStateRegistrationBox.ReadOnly = true;
            this.CarrierStateRegistrationBox.Location = new System.Drawing.Point(765, 20);
            this.CarrierStateRegistrationBox.Name = "CarrierStateRegistrationBox";
            this.CarrierStateRegistrationBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierStateRegistrationBox.TabIndex = 68;
            // 
            // carrierAddressLabel
            // 
            this.carrierAddressLabel.AutoSize = true;
            this.carrierAddressLabel.Location = new System.Drawing.Point(5, 53);
            this.carrierAddressLabel.Name = "carrierAddressLabel";
            this.carrierAddressLabel.TabIndex = 69;
            this.carrierAddressLabel.Text = "Endereço:";
            // 
            // CarrierAddressBox
            // 
            this.CarrierAddressBox.ReadOnly = true;
            this.CarrierAddressBox.Location = new System.Drawing.Point(90, 50);
            this.CarrierAddressBox.Name = "CarrierAddressBox";
            this.CarrierAddressBox.Size = new System.Drawing.Size(330, 23);
            this.CarrierAddressBox.TabIndex = 70;
            // 
            // carrierCityLabel
            // 
            this.carrierCityLabel.AutoSize = true;
            this.carrierCityLabel.Location = new System.Drawing.Point(430, 53);
            this.carrierCityLabel.Name = "carrierCityLabel";
            this.carrierCityLabel.TabIndex = 71;
            this.carrierCityLabel.Text = "Cidade:";
            // 
            // CarrierCityBox
            // 
            this.CarrierCityBox.ReadOnly = true;
            this.CarrierCityBox.Location = new System.Drawing.Point(515, 50);
            this.CarrierCityBox.Name = "CarrierCityBox";
            this.CarrierCityBox.Size = new System.Drawing.Size(150, 23);
            this.CarrierCityBox.TabIndex = 72;
            // 
            // carrierStateLabel
            // 
            this.carrierStateLabel.AutoSize = true;
            this.carrierStateLabel.Location = new System.Drawing.Point(680, 53);
            this.carrierStateLabel.Name = "carrierStateLabel";
            this.carrierStateLabel.TabIndex = 73;
            this.carrierStateLabel.Text = "UF:";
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
            // plateUfLabel
            // 
            this.plateUfLabel.AutoSize = true;
            this.plateUfLabel.Location = new System.Drawing.Point(190, 83);
            this.plateUfLabel.Name = "plateUfLabel";
            this.plateUfLabel.TabIndex = 77;
            this.plateUfLabel.Text = "UF Placa:";
            // 
            // PlateUfCombo
            // 
            this.PlateUfCombo.Items.AddRange(new object[] { "AC", "AL", "AM", "AP", "BA", "CE", "DF", "ES", "GO", "MA", "MG", "MS", "MT", "PA", "PB", "PE", "PI", "PR", "RJ", "RN", "RO", "RR", "RS", "SC", "SE", "SP", "TO" });
            this.PlateUfCombo.Location = new System.Drawing.Point(255, 80);
            this.PlateUfCombo.Name = "PlateUfCombo";
            this.PlateUfCombo.Size = new System.Drawing.Size(60, 23);
            this.PlateUfCombo.TabIndex = 78;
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
            // netWeightLabel
            // 
            this.netWeightLabel.AutoSize = true;
            this.netWeightLabel.Location = new System.Drawing.Point(500, 83);
            this.netWeightLabel.Name = "netWeightLabel";
            this.netWeightLabel.TabIndex = 81;
            this.netWeightLabel.Text = "Peso Líquido:";
            // 
            // NetWeightBox
            // 
            this.NetWeightBox.Location = new System.Drawing.Point(585, 80);
            this.NetWeightBox.Name = "NetWeightBox";
            this.NetWeightBox.Size = new System.Drawing.Size(70, 23);
            this.NetWeightBox.TabIndex = 82;
            // 
            // grossWeightLabel
            // 
            this.grossWeightLabel.AutoSize = true;
            this.grossWeightLabel.Location = new System.Drawing.Point(670, 83);
            this.grossWeightLabel.Name = "grossWeightLabel";
            this.grossWeightLabel.TabIndex = 83;
            this.grossWeightLabel.Text = "Peso Bruto:";
            // 
            // GrossWeightBox
            // 
            this.GrossWeightBox.Location = new System.Drawing.Point(755, 80);
            this.GrossWeightBox.Name = "GrossWeightBox";
            this.GrossWeightBox.Size = new System.Drawing.Size(70, 23);
            this.GrossWeightBox.TabIndex = 84;
            // 
            // searchCarrierButton
            // 
            this.searchCarrierButton.Location = new System.Drawing.Point(920, 18);
            this.searchCarrierButton.Name = "searchCarrierButton";
            this.searchCarrierButton.Size = new System.Drawing.Size(200, 27);
            this.searchCarrierButton.TabIndex = 85;
            this.searchCarrierButton.Text = "Buscar Transportadora";
            this.searchCarrierButton.UseVisualStyleBackColor = true;
            // 
            // mainTabControl
            // 
            this.mainTabControl.Controls.Add(this.itemTabPage);
            this.mainTabControl.Controls.Add(this.referencesTabPage);
            this.mainTabControl.Controls.Add(this.summaryTabPage);
            this.mainTabControl.Location = new System.Drawing.Point(5, 183);
            this.mainTabControl.Name = "mainTabControl";
            this.mainTabControl.Size = new System.Drawing.Size(1170, 455);
            this.mainTabControl.TabIndex = 86;
            // 
            // itemTabPage
            // 
            this.itemTabPage.Controls.Add(this.itemNumberLabel);
            this.itemTabPage.Controls.Add(this.ItemNumberBox);
            this.itemTabPage.Controls.Add(this.productLabel);
            this.itemTabPage.Controls.Add(this.ProductCode);
            this.itemTabPage.Controls.Add(this.ButtonLookup);
            this.itemTabPage.Controls.Add(this.ProductNameLabel);
            this.itemTabPage.Controls.Add(this.ButtonNewItem);
            this.itemTabPage.Controls.Add(this.cfopLabel);
            this.itemTabPage.Controls.Add(this.CfopBox);
            this.itemTabPage.Controls.Add(this.icmsCstLabel);
            this.itemTabPage.Controls.Add(this.IcmsCstBox);
            this.itemTabPage.Controls.Add(this.quantityLabel);
            this.itemTabPage.Controls.Add(this.QuantityBox);
            this.itemTabPage.Controls.Add(this.unitPriceLabel);
            this.itemTabPage.Controls.Add(this.unitPriceTextBox);
            this.itemTabPage.Controls.Add(this.subtotalLabel);
            this.itemTabPage.Controls.Add(this.SubtotalBox);
            this.itemTabPage.Controls.Add(this.otherValueLabel);
            this.itemTabPage.Controls.Add(this.OtherValueBox);
            this.itemTabPage.Controls.Add(this.discountLabel);
            this.itemTabPage.Controls.Add(this.Discount);
            this.itemTabPage.Controls.Add(this.freightLabel);
            this.itemTabPage.Controls.Add(this.FreightValueBox);
            this.itemTabPage.Controls.Add(this.itemTotalLabel);
            this.itemTabPage.Controls.Add(this.ItemTotalValueLabel);
            this.itemTabPage.Controls.Add(this.totalIndicatorLabel);
            this.itemTabPage.Controls.Add(this.TotalIndicatorBox);
            this.itemTabPage.Controls.Add(this.totalIndicatorButton);
            this.itemTabPage.Controls.Add(this.ncmLabel);
            this.itemTabPage.Controls.Add(this.NcmBox);
            this.itemTabPage.Controls.Add(this.cestLabel);
            this.itemTabPage.Controls.Add(this.CestBox);
            this.itemTabPage.Controls.Add(this.eanLabel);
            this.itemTabPage.Controls.Add(this.EanBox);
            this.itemTabPage.Controls.Add(this.anpCodeLabel);
            this.itemTabPage.Controls.Add(this.AnpCodeBox);
            this.itemTabPage.Controls.Add(this.anpDescriptionLabel);
            this.itemTabPage.Controls.Add(this.AnpDescriptionBox);
            this.itemTabPage.Controls.Add(this.stateTaxLabel);
            this.itemTabPage.Controls.Add(this.StateTaxBox);
            this.itemTabPage.Controls.Add(this.federalTaxLabel);
            this.itemTabPage.Controls.Add(this.FederalTaxBox);
            this.itemTabPage.Controls.Add(this.totalTaxLabel);
            this.itemTabPage.Controls.Add(this.TotalTaxBox);
            this.itemTabPage.Controls.Add(this.CheckIcms);
            this.itemTabPage.Controls.Add(this.CheckIcmsSt);
            this.itemTabPage.Controls.Add(this.CheckIcmsStRetention);
            this.itemTabPage.Controls.Add(this.ButtonSaveItem);
            this.itemTabPage.Controls.Add(this.RemoveItemButton);
            this.itemTabPage.Controls.Add(this.taxTabs);
            this.itemTabPage.Controls.Add(this.itemsListView);
            this.itemTabPage.Name = "itemTabPage";
            this.itemTabPage.TabIndex = 87;
            this.itemTabPage.Text = "Item";
            this.itemTabPage.UseVisualStyleBackColor = true;
            // 
            // referencesTabPage
            // 
            this.referencesTabPage.Controls.Add(this.ecfPanel);
            this.referencesTabPage.Controls.Add(this.referencedKeyLabel);
            this.referencesTabPage.Controls.Add(this.NewReferencedKeyBox);
            this.referencesTabPage.Controls.Add(this.referenceKeysListView);
            this.referencesTabPage.Controls.Add(this.referencedKeysHintLabel);
            this.referencesTabPage.Controls.Add(this.additionalInfoLabel);
            this.referencesTabPage.Controls.Add(this.additionalInfoBox);
            this.referencesTabPage.Controls.Add(this.complementCountLabel);
            this.referencesTabPage.Controls.Add(this.clearComplementButton);
            this.referencesTabPage.Name = "referencesTabPage";
            this.referencesTabPage.TabIndex = 88;
            this.referencesTabPage.Text = "Referências e Complemento";
            this.referencesTabPage.UseVisualStyleBackColor = true;
            // 
            // summaryTabPage
            // 
            this.summaryTabPage.Controls.Add(this.totalsLabel);
            this.summaryTabPage.Controls.Add(this.summaryProductsLabel);
            this.summaryTabPage.Controls.Add(this.productsTotalLabel);
            this.summaryTabPage.Controls.Add(this.summaryDiscountLabel);
            this.summaryTabPage.Controls.Add(this.discountTotalLabel);
            this.summaryTabPage.Controls.Add(this.summaryOtherLabel);
            this.summaryTabPage.Controls.Add(this.otherTotalLabel);
            this.summaryTabPage.Controls.Add(this.summaryPisLabel);
            this.summaryTabPage.Controls.Add(this.pisTotalBox);
            this.summaryTabPage.Controls.Add(this.summaryCofinsLabel);
            this.summaryTabPage.Controls.Add(this.cofinsTotalBox);
            this.summaryTabPage.Controls.Add(this.summaryTaxesLabel);
            this.summaryTabPage.Controls.Add(this.taxesTotalBox);
            this.summaryTabPage.Name = "summaryTabPage";
            this.summaryTabPage.TabIndex = 89;
            this.summaryTabPage.Text = "Resumo";
            this.summaryTabPage.UseVisualStyleBackColor = true;
            // 
            // itemNumberLabel
            // 
            this.itemNumberLabel.AutoSize = true;
            this.itemNumberLabel.Location = new System.Drawing.Point(5, 11);
            this.itemNumberLabel.Name = "itemNumberLabel";
            this.itemNumberLabel.TabIndex = 90;
            this.itemNumberLabel.Text = "Item:";
            // 
            // ItemNumberBox
            // 
            this.ItemNumberBox.ReadOnly = true;
            this.ItemNumberBox.Location = new System.Drawing.Point(45, 8);
            this.ItemNumberBox.Name = "ItemNumberBox";
            this.ItemNumberBox.Size = new System.Drawing.Size(40, 23);
            this.ItemNumberBox.TabIndex = 91;
            // 
            // productLabel
            // 
            this.productLabel.AutoSize = true;
            this.productLabel.Location = new System.Drawing.Point(95, 11);
            this.productLabel.Name = "productLabel";
            this.productLabel.TabIndex = 92;
            this.productLabel.Text = "Produto:";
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
            // ProductNameLabel
            // 
            this.ProductNameLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ProductNameLabel.Location = new System.Drawing.Point(300, 11);
            this.ProductNameLabel.Name = "ProductNameLabel";
            this.ProductNameLabel.Size = new System.Drawing.Size(560, 20);
            this.ProductNameLabel.TabIndex = 95;
            this.ProductNameLabel.Text = "";
            // 
            // ButtonNewItem
            // 
            this.ButtonNewItem.Location = new System.Drawing.Point(880, 6);
            this.ButtonNewItem.Name = "ButtonNewItem";
            this.ButtonNewItem.Size = new System.Drawing.Size(270, 27);
            this.ButtonNewItem.TabIndex = 96;
            this.ButtonNewItem.Text = "Novo Item";
            this.ButtonNewItem.UseVisualStyleBackColor = true;
            // 
            // cfopLabel
            // 
            this.cfopLabel.AutoSize = true;
            this.cfopLabel.Location = new System.Drawing.Point(5, 41);
            this.cfopLabel.Name = "cfopLabel";
            this.cfopLabel.TabIndex = 97;
            this.cfopLabel.Text = "CFOP:";
            // 
            // CfopBox
            // 
            this.CfopBox.MaxLength = 4;
            this.CfopBox.Location = new System.Drawing.Point(75, 38);
            this.CfopBox.Name = "CfopBox";
            this.CfopBox.Size = new System.Drawing.Size(60, 23);
            this.CfopBox.TabIndex = 98;
            // 
            // icmsCstLabel
            // 
            this.icmsCstLabel.AutoSize = true;
            this.icmsCstLabel.Location = new System.Drawing.Point(140, 41);
            this.icmsCstLabel.Name = "icmsCstLabel";
            this.icmsCstLabel.TabIndex = 99;
            this.icmsCstLabel.Text = "CST/CSOSN:";
            // 
            // IcmsCstBox
            // 
            this.IcmsCstBox.MaxLength = 3;
            this.IcmsCstBox.Location = new System.Drawing.Point(210, 38);
            this.IcmsCstBox.Name = "IcmsCstBox";
            this.IcmsCstBox.Size = new System.Drawing.Size(50, 23);
            this.IcmsCstBox.TabIndex = 100;
            // 
            // quantityLabel
            // 
            this.quantityLabel.AutoSize = true;
            this.quantityLabel.Location = new System.Drawing.Point(265, 41);
            this.quantityLabel.Name = "quantityLabel";
            this.quantityLabel.TabIndex = 101;
            this.quantityLabel.Text = "Qtde:";
            // 
            // QuantityBox
            // 
            this.QuantityBox.MaxLength = 15;
            this.QuantityBox.Location = new System.Drawing.Point(335, 38);
            this.QuantityBox.Name = "QuantityBox";
            this.QuantityBox.Size = new System.Drawing.Size(90, 23);
            this.QuantityBox.TabIndex = 102;
            // 
            // unitPriceLabel
            // 
            this.unitPriceLabel.AutoSize = true;
            this.unitPriceLabel.Location = new System.Drawing.Point(430, 41);
            this.unitPriceLabel.Name = "unitPriceLabel";
            this.unitPriceLabel.TabIndex = 103;
            this.unitPriceLabel.Text = "Vlr. Unit.:";
            // 
            // unitPriceTextBox
            // 
            this.unitPriceTextBox.MaxLength = 15;
            this.unitPriceTextBox.Location = new System.Drawing.Point(500, 38);
            this.unitPriceTextBox.Name = "unitPriceTextBox";
            this.unitPriceTextBox.Size = new System.Drawing.Size(90, 23);
            this.unitPriceTextBox.TabIndex = 104;
            // 
            // subtotalLabel
            // 
            this.subtotalLabel.AutoSize = true;
            this.subtotalLabel.Location = new System.Drawing.Point(595, 41);
            this.subtotalLabel.Name = "subtotalLabel";
            this.subtotalLabel.TabIndex = 105;
            this.subtotalLabel.Text = "Subtotal:";
            // 
            // SubtotalBox
            // 
            this.SubtotalBox.MaxLength = 15;
            this.SubtotalBox.Location = new System.Drawing.Point(665, 38);
            this.SubtotalBox.Name = "SubtotalBox";
            this.SubtotalBox.Size = new System.Drawing.Size(90, 23);
            this.SubtotalBox.TabIndex = 106;
            // 
            // otherValueLabel
            // 
            this.otherValueLabel.AutoSize = true;
            this.otherValueLabel.Location = new System.Drawing.Point(760, 41);
            this.otherValueLabel.Name = "otherValueLabel";
            this.otherValueLabel.TabIndex = 107;
            this.otherValueLabel.Text = "Outros:";
            // 
            // OtherValueBox
            // 
            this.OtherValueBox.MaxLength = 15;
            this.OtherValueBox.Location = new System.Drawing.Point(830, 38);
            this.OtherValueBox.Name = "OtherValueBox";
            this.OtherValueBox.Size = new System.Drawing.Size(80, 23);
            this.OtherValueBox.TabIndex = 108;
            // 
            // discountLabel
            // 
            this.discountLabel.AutoSize = true;
            this.discountLabel.Location = new System.Drawing.Point(915, 41);
            this.discountLabel.Name = "discountLabel";
            this.discountLabel.TabIndex = 109;
            this.discountLabel.Text = "Desconto:";
            // 
            // Discount
            // 
            this.Discount.MaxLength = 15;
            this.Discount.Location = new System.Drawing.Point(985, 38);
            this.Discount.Name = "Discount";
            this.Discount.Size = new System.Drawing.Size(80, 23);
            this.Discount.TabIndex = 110;
            // 
            // freightLabel
            // 
            this.freightLabel.AutoSize = true;
            this.freightLabel.Location = new System.Drawing.Point(5, 71);
            this.freightLabel.Name = "freightLabel";
            this.freightLabel.TabIndex = 111;
            this.freightLabel.Text = "Frete:";
            // 
            // FreightValueBox
            // 
            this.FreightValueBox.MaxLength = 15;
            this.FreightValueBox.Location = new System.Drawing.Point(75, 68);
            this.FreightValueBox.Name = "FreightValueBox";
            this.FreightValueBox.Size = new System.Drawing.Size(80, 23);
            this.FreightValueBox.TabIndex = 112;
            // 
            // itemTotalLabel
            // 
            this.itemTotalLabel.AutoSize = true;
            this.itemTotalLabel.Location = new System.Drawing.Point(160, 71);
            this.itemTotalLabel.Name = "itemTotalLabel";
            this.itemTotalLabel.TabIndex = 113;
            this.itemTotalLabel.Text = "Total:";
            // 
            // ItemTotalValueLabel
            // 
            this.ItemTotalValueLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.ItemTotalValueLabel.Location = new System.Drawing.Point(200, 71);
            this.ItemTotalValueLabel.Name = "ItemTotalValueLabel";
            this.ItemTotalValueLabel.Size = new System.Drawing.Size(100, 20);
            this.ItemTotalValueLabel.TabIndex = 114;
            this.ItemTotalValueLabel.Text = "";
            // 
            // totalIndicatorLabel
            // 
            this.totalIndicatorLabel.AutoSize = true;
            this.totalIndicatorLabel.Location = new System.Drawing.Point(305, 71);
            this.totalIndicatorLabel.Name = "totalIndicatorLabel";
            this.totalIndicatorLabel.TabIndex = 115;
            this.totalIndicatorLabel.Text = "Ind. Total:";
            // 
            // TotalIndicatorBox
            // 
            this.TotalIndicatorBox.Location = new System.Drawing.Point(375, 68);
            this.TotalIndicatorBox.Name = "TotalIndicatorBox";
            this.TotalIndicatorBox.Size = new System.Drawing.Size(40, 23);
            this.TotalIndicatorBox.TabIndex = 116;
            // 
            // totalIndicatorButton
            // 
            this.totalIndicatorButton.Location = new System.Drawing.Point(417, 67);
            this.totalIndicatorButton.Name = "totalIndicatorButton";
            this.totalIndicatorButton.Size = new System.Drawing.Size(28, 25);
            this.totalIndicatorButton.TabIndex = 117;
            this.totalIndicatorButton.Text = "...";
            this.totalIndicatorButton.UseVisualStyleBackColor = true;
            // 
            // ncmLabel
            // 
            this.ncmLabel.AutoSize = true;
            this.ncmLabel.Location = new System.Drawing.Point(455, 71);
            this.ncmLabel.Name = "ncmLabel";
            this.ncmLabel.TabIndex = 118;
            this.ncmLabel.Text = "NCM:";
            // 
            // NcmBox
            // 
            this.NcmBox.ReadOnly = true;
            this.NcmBox.Location = new System.Drawing.Point(525, 68);
            this.NcmBox.Name = "NcmBox";
            this.NcmBox.Size = new System.Drawing.Size(80, 23);
            this.NcmBox.TabIndex = 119;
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
            // eanLabel
            // 
            this.eanLabel.AutoSize = true;
            this.eanLabel.Location = new System.Drawing.Point(765, 71);
            this.eanLabel.Name = "eanLabel";
            this.eanLabel.TabIndex = 122;
            this.eanLabel.Text = "EAN:";
            // 
            // EanBox
            // 
            this.EanBox.ReadOnly = true;
            this.EanBox.Location = new System.Drawing.Point(835, 68);
            this.EanBox.Name = "EanBox";
            this.EanBox.Size = new System.Drawing.Size(120, 23);
            this.EanBox.TabIndex = 123;
            // 
            // anpCodeLabel
            // 
            this.anpCodeLabel.AutoSize = true;
            this.anpCodeLabel.Location = new System.Drawing.Point(5, 101);
            this.anpCodeLabel.Name = "anpCodeLabel";
            this.anpCodeLabel.TabIndex = 124;
            this.anpCodeLabel.Text = "Cód. ANP:";
            // 
            // AnpCodeBox
            // 
            this.AnpCodeBox.ReadOnly = true;
            this.AnpCodeBox.Location = new System.Drawing.Point(75, 98);
            this.AnpCodeBox.Name = "AnpCodeBox";
            this.AnpCodeBox.Size = new System.Drawing.Size(90, 23);
            this.AnpCodeBox.TabIndex = 125;
            // 
            // anpDescriptionLabel
            // 
            this.anpDescriptionLabel.AutoSize = true;
            this.anpDescriptionLabel.Location = new System.Drawing.Point(170, 101);
            this.anpDescriptionLabel.Name = "anpDescriptionLabel";
            this.anpDescriptionLabel.TabIndex = 126;
            this.anpDescriptionLabel.Text = "Desc. ANP:";
            // 
            // AnpDescriptionBox
            // 
            this.AnpDescriptionBox.ReadOnly = true;
            this.AnpDescriptionBox.Location = new System.Drawing.Point(240, 98);
            this.AnpDescriptionBox.Name = "AnpDescriptionBox";
            this.AnpDescriptionBox.Size = new System.Drawing.Size(250, 23);
            this.AnpDescriptionBox.TabIndex = 127;
            // 
            // stateTaxLabel
            // 
            this.stateTaxLabel.AutoSize = true;
            this.stateTaxLabel.Location = new System.Drawing.Point(495, 101);
            this.stateTaxLabel.Name = "stateTaxLabel";
            this.stateTaxLabel.TabIndex = 128;
            this.stateTaxLabel.Text = "IBPT Est.:";
            // 
            // StateTaxBox
            // 
            this.StateTaxBox.ReadOnly = true;
            this.StateTaxBox.Location = new System.Drawing.Point(565, 98);
            this.StateTaxBox.Name = "StateTaxBox";
            this.StateTaxBox.Size = new System.Drawing.Size(70, 23);
            this.StateTaxBox.TabIndex = 129;
            // 
            // federalTaxLabel
            // 
            this.federalTaxLabel.AutoSize = true;
            this.federalTaxLabel.Location = new System.Drawing.Point(640, 101);
            this.federalTaxLabel.Name = "federalTaxLabel";
            this.federalTaxLabel.TabIndex = 130;
            this.federalTaxLabel.Text = "IBPT Fed.:";
            // 
            // FederalTaxBox
            // 
            this.FederalTaxBox.ReadOnly = true;
            this.FederalTaxBox.Location = new System.Drawing.Point(710, 98);
            this.FederalTaxBox.Name = "FederalTaxBox";
            this.FederalTaxBox.Size = new System.Drawing.Size(70, 23);
            this.FederalTaxBox.TabIndex = 131;
            // 
            // totalTaxLabel
            // 
            this.totalTaxLabel.AutoSize = true;
            this.totalTaxLabel.Location = new System.Drawing.Point(785, 101);
            this.totalTaxLabel.Name = "totalTaxLabel";
            this.totalTaxLabel.TabIndex = 132;
            this.totalTaxLabel.Text = "IBPT Total:";
            // 
            // TotalTaxBox
            // 
            this.TotalTaxBox.ReadOnly = true;
            this.TotalTaxBox.Location = new System.Drawing.Point(855, 98);
            this.TotalTaxBox.Name = "TotalTaxBox";
            this.TotalTaxBox.Size = new System.Drawing.Size(70, 23);
            this.TotalTaxBox.TabIndex = 133;
            // 
            // CheckIcms
            // 
            this.CheckIcms.Location = new System.Drawing.Point(5, 128);
            this.CheckIcms.Name = "CheckIcms";
            this.CheckIcms.Size = new System.Drawing.Size(70, 24);
            this.CheckIcms.TabIndex = 134;
            this.CheckIcms.Text = "ICMS";
            this.CheckIcms.UseVisualStyleBackColor = true;
            // 
            // CheckIcmsSt
            // 
            this.CheckIcmsSt.Location = new System.Drawing.Point(80, 128);
            this.CheckIcmsSt.Name = "CheckIcmsSt";
            this.CheckIcmsSt.Size = new System.Drawing.Size(90, 24);
            this.CheckIcmsSt.TabIndex = 135;
            this.CheckIcmsSt.Text = "ICMS ST";
            this.CheckIcmsSt.UseVisualStyleBackColor = true;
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
            // ButtonSaveItem
            // 
            this.ButtonSaveItem.Location = new System.Drawing.Point(880, 124);
            this.ButtonSaveItem.Name = "ButtonSaveItem";
            this.ButtonSaveItem.Size = new System.Drawing.Size(130, 27);
            this.ButtonSaveItem.TabIndex = 137;
            this.ButtonSaveItem.Text = "Gravar Item";
            this.ButtonSaveItem.UseVisualStyleBackColor = true;
            // 
            // RemoveItemButton
            // 
            this.RemoveItemButton.Location = new System.Drawing.Point(1020, 124);
            this.RemoveItemButton.Name = "RemoveItemButton";
            this.RemoveItemButton.Size = new System.Drawing.Size(130, 27);
            this.RemoveItemButton.TabIndex = 138;
            this.RemoveItemButton.Text = "Remover Item";
            this.RemoveItemButton.UseVisualStyleBackColor = true;
            // 
            // taxTabs
            // 
            this.taxTabs.Controls.Add(this.icmsTabPage);
            this.taxTabs.Controls.Add(this.pisCofinsTabPage);
            this.taxTabs.Location = new System.Drawing.Point(5, 153);
            this.taxTabs.Name = "taxTabs";
            this.taxTabs.Size = new System.Drawing.Size(1150, 165);
            this.taxTabs.TabIndex = 139;
            // 
            // icmsTabPage
            // 
            this.icmsTabPage.Controls.Add(this.icmsGroup);
            this.icmsTabPage.Controls.Add(this.icmsStGroup);
            this.icmsTabPage.Controls.Add(this.IcmsStRetentionPanel);
            this.icmsTabPage.Name = "icmsTabPage";
            this.icmsTabPage.TabIndex = 140;
            this.icmsTabPage.Text = "ICMS / ICMS ST";
            this.icmsTabPage.UseVisualStyleBackColor = true;
            // 
            // pisCofinsTabPage
            // 
            this.pisCofinsTabPage.Controls.Add(this.pisGroup);
            this.pisCofinsTabPage.Controls.Add(this.cofinsGroup);
            this.pisCofinsTabPage.Name = "pisCofinsTabPage";
            this.pisCofinsTabPage.TabIndex = 141;
            this.pisCofinsTabPage.Text = "PIS / COFINS";
            this.pisCofinsTabPage.UseVisualStyleBackColor = true;
            // 
            // icmsGroup
            // 
            this.icmsGroup.Controls.Add(this.modBcLabel);
            this.icmsGroup.Controls.Add(this.ModBcBox);
            this.icmsGroup.Controls.Add(this.modBcButton);
            this.icmsGroup.Controls.Add(this.icmsBaseLabel);
            this.icmsGroup.Controls.Add(this.IcmsBaseBox);
            this.icmsGroup.Controls.Add(this.reductionBaseRateLabel);
            this.icmsGroup.Controls.Add(this.ReductionBaseRateBox);
            this.icmsGroup.Controls.Add(this.icmsRateLabel);
            this.icmsGroup.Controls.Add(this.IcmsRateBox);
            this.icmsGroup.Controls.Add(this.icmsValueLabel);
            this.icmsGroup.Controls.Add(this.IcmsValue);
            this.icmsGroup.Enabled = false;
            this.icmsGroup.Location = new System.Drawing.Point(5, 3);
            this.icmsGroup.Name = "icmsGroup";
            this.icmsGroup.Size = new System.Drawing.Size(370, 130);
            this.icmsGroup.TabIndex = 142;
            this.icmsGroup.Text = "ICMS";
            // 
            // modBcLabel
            // 
            this.modBcLabel.AutoSize = true;
            this.modBcLabel.Location = new System.Drawing.Point(8, 23);
            this.modBcLabel.Name = "modBcLabel";
            this.modBcLabel.TabIndex = 143;
            this.modBcLabel.Text = "Mod. BC:";
            // 
            // ModBcBox
            // 
            this.ModBcBox.Location = new System.Drawing.Point(110, 20);
            this.ModBcBox.Name = "ModBcBox";
            this.ModBcBox.Size = new System.Drawing.Size(100, 23);
            this.ModBcBox.TabIndex = 144;
            // 
            // modBcButton
            // 
            this.modBcButton.Location = new System.Drawing.Point(212, 19);
            this.modBcButton.Name = "modBcButton";
            this.modBcButton.Size = new System.Drawing.Size(28, 25);
            this.modBcButton.TabIndex = 145;
            this.modBcButton.Text = "...";
            this.modBcButton.UseVisualStyleBackColor = true;
            // 
            // icmsBaseLabel
            // 
            this.icmsBaseLabel.AutoSize = true;
            this.icmsBaseLabel.Location = new System.Drawing.Point(8, 50);
            this.icmsBaseLabel.Name = "icmsBaseLabel";
            this.icmsBaseLabel.TabIndex = 146;
            this.icmsBaseLabel.Text = "Base:";
            // 
            // IcmsBaseBox
            // 
            this.IcmsBaseBox.Location = new System.Drawing.Point(110, 47);
            this.IcmsBaseBox.Name = "IcmsBaseBox";
            this.IcmsBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsBaseBox.TabIndex = 147;
            // 
            // reductionBaseRateLabel
            // 
            this.reductionBaseRateLabel.AutoSize = true;
            this.reductionBaseRateLabel.Location = new System.Drawing.Point(8, 77);
            this.reductionBaseRateLabel.Name = "reductionBaseRateLabel";
            this.reductionBaseRateLabel.TabIndex = 148;
            this.reductionBaseRateLabel.Text = "% Red. BC:";
            // 
            // ReductionBaseRateBox
            // 
            this.ReductionBaseRateBox.Location = new System.Drawing.Point(110, 74);
            this.ReductionBaseRateBox.Name = "ReductionBaseRateBox";
            this.ReductionBaseRateBox.Size = new System.Drawing.Size(100, 23);
            this.ReductionBaseRateBox.TabIndex = 149;
            // 
            // icmsRateLabel
            // 
            this.icmsRateLabel.AutoSize = true;
            this.icmsRateLabel.Location = new System.Drawing.Point(8, 104);
            this.icmsRateLabel.Name = "icmsRateLabel";
            this.icmsRateLabel.TabIndex = 150;
            this.icmsRateLabel.Text = "Alíquota:";
            // 
            // IcmsRateBox
            // 
            this.IcmsRateBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsRateBox.Name = "IcmsRateBox";
            this.IcmsRateBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsRateBox.TabIndex = 151;
            // 
            // icmsValueLabel
            // 
            this.icmsValueLabel.AutoSize = true;
            this.icmsValueLabel.Location = new System.Drawing.Point(220, 104);
            this.icmsValueLabel.Name = "icmsValueLabel";
            this.icmsValueLabel.TabIndex = 152;
            this.icmsValueLabel.Text = "Valor:";
            // 
            // IcmsValue
            // 
            this.IcmsValue.ReadOnly = true;
            this.IcmsValue.Location = new System.Drawing.Point(265, 101);
            this.IcmsValue.Name = "IcmsValue";
            this.IcmsValue.Size = new System.Drawing.Size(90, 23);
            this.IcmsValue.TabIndex = 153;
            // 
            // icmsStGroup
            // 
            this.icmsStGroup.Controls.Add(this.modBcStLabel);
            this.icmsStGroup.Controls.Add(this.ModBcStBox);
            this.icmsStGroup.Controls.Add(this.modBcStButton);
            this.icmsStGroup.Controls.Add(this.mvaStLabel);
            this.icmsStGroup.Controls.Add(this.MvaStBox);
            this.icmsStGroup.Controls.Add(this.icmsStBaseLabel);
            this.icmsStGroup.Controls.Add(this.IcmsStBaseBox);
            this.icmsStGroup.Controls.Add(this.icmsStRateLabel);
            this.icmsStGroup.Controls.Add(this.IcmsStRateBox);
            this.icmsStGroup.Controls.Add(this.icmsStValueLabel);
            this.icmsStGroup.Controls.Add(this.IcmsStValueBox);
            this.icmsStGroup.Enabled = false;
            this.icmsStGroup.Location = new System.Drawing.Point(380, 3);
            this.icmsStGroup.Name = "icmsStGroup";
            this.icmsStGroup.Size = new System.Drawing.Size(370, 130);
            this.icmsStGroup.TabIndex = 154;
            this.icmsStGroup.Text = "ICMS ST";
            // 
            // modBcStLabel
            // 
            this.modBcStLabel.AutoSize = true;
            this.modBcStLabel.Location = new System.Drawing.Point(8, 23);
            this.modBcStLabel.Name = "modBcStLabel";
            this.modBcStLabel.TabIndex = 155;
            this.modBcStLabel.Text = "Mod. BC ST:";
            // 
            // ModBcStBox
            // 
            this.ModBcStBox.Location = new System.Drawing.Point(110, 20);
            this.ModBcStBox.Name = "ModBcStBox";
            this.ModBcStBox.Size = new System.Drawing.Size(100, 23);
            this.ModBcStBox.TabIndex = 156;
            // 
            // modBcStButton
            // 
            this.modBcStButton.Location = new System.Drawing.Point(212, 19);
            this.modBcStButton.Name = "modBcStButton";
            this.modBcStButton.Size = new System.Drawing.Size(28, 25);
            this.modBcStButton.TabIndex = 157;
            this.modBcStButton.Text = "...";
            this.modBcStButton.UseVisualStyleBackColor = true;
            // 
            // mvaStLabel
            // 
            this.mvaStLabel.AutoSize = true;
            this.mvaStLabel.Location = new System.Drawing.Point(8, 50);
            this.mvaStLabel.Name = "mvaStLabel";
            this.mvaStLabel.TabIndex = 158;
            this.mvaStLabel.Text = "% MVA:";
            // 
            // MvaStBox
            // 
            this.MvaStBox.Location = new System.Drawing.Point(110, 47);
            this.MvaStBox.Name = "MvaStBox";
            this.MvaStBox.Size = new System.Drawing.Size(100, 23);
            this.MvaStBox.TabIndex = 159;
            // 
            // icmsStBaseLabel
            // 
            this.icmsStBaseLabel.AutoSize = true;
            this.icmsStBaseLabel.Location = new System.Drawing.Point(8, 77);
            this.icmsStBaseLabel.Name = "icmsStBaseLabel";
            this.icmsStBaseLabel.TabIndex = 160;
            this.icmsStBaseLabel.Text = "Base ST:";
            // 
            // IcmsStBaseBox
            // 
            this.IcmsStBaseBox.Location = new System.Drawing.Point(110, 74);
            this.IcmsStBaseBox.Name = "IcmsStBaseBox";
            this.IcmsStBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStBaseBox.TabIndex = 161;
            // 
            // icmsStRateLabel
            // 
            this.icmsStRateLabel.AutoSize = true;
            this.icmsStRateLabel.Location = new System.Drawing.Point(8, 104);
            this.icmsStRateLabel.Name = "icmsStRateLabel";
            this.icmsStRateLabel.TabIndex = 162;
            this.icmsStRateLabel.Text = "Alíquota ST:";
            // 
            // IcmsStRateBox
            // 
            this.IcmsStRateBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsStRateBox.Name = "IcmsStRateBox";
            this.IcmsStRateBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRateBox.TabIndex = 163;
            // 
            // icmsStValueLabel
            // 
            this.icmsStValueLabel.AutoSize = true;
            this.icmsStValueLabel.Location = new System.Drawing.Point(220, 104);
            this.icmsStValueLabel.Name = "icmsStValueLabel";
            this.icmsStValueLabel.TabIndex = 164;
            this.icmsStValueLabel.Text = "Valor:";
            // 
            // IcmsStValueBox
            // 
            this.IcmsStValueBox.ReadOnly = true;
            this.IcmsStValueBox.Location = new System.Drawing.Point(265, 101);
            this.IcmsStValueBox.Name = "IcmsStValueBox";
            this.IcmsStValueBox.Size = new System.Drawing.Size(90, 23);
            this.IcmsStValueBox.TabIndex = 165;
            // 
            // IcmsStRetentionPanel
            // 
            this.IcmsStRetentionPanel.Controls.Add(this.icmsStRetBaseLabel);
            this.IcmsStRetentionPanel.Controls.Add(this.IcmsStRetBaseBox);
            this.IcmsStRetentionPanel.Controls.Add(this.icmsStRetValueLabel);
            this.IcmsStRetentionPanel.Controls.Add(this.IcmsStRetValueBox);
            this.IcmsStRetentionPanel.Controls.Add(this.icmsStDestBaseLabel);
            this.IcmsStRetentionPanel.Controls.Add(this.IcmsStDestBaseBox);
            this.IcmsStRetentionPanel.Controls.Add(this.icmsStDestValueLabel);
            this.IcmsStRetentionPanel.Controls.Add(this.IcmsStDestValueBox);
            this.IcmsStRetentionPanel.Visible = false;
            this.IcmsStRetentionPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.IcmsStRetentionPanel.Location = new System.Drawing.Point(755, 3);
            this.IcmsStRetentionPanel.Name = "IcmsStRetentionPanel";
            this.IcmsStRetentionPanel.Size = new System.Drawing.Size(380, 130);
            this.IcmsStRetentionPanel.TabIndex = 166;
            // 
            // icmsStRetBaseLabel
            // 
            this.icmsStRetBaseLabel.AutoSize = true;
            this.icmsStRetBaseLabel.Location = new System.Drawing.Point(8, 23);
            this.icmsStRetBaseLabel.Name = "icmsStRetBaseLabel";
            this.icmsStRetBaseLabel.TabIndex = 167;
            this.icmsStRetBaseLabel.Text = "Base ST Retido:";
            // 
            // IcmsStRetBaseBox
            // 
            this.IcmsStRetBaseBox.Location = new System.Drawing.Point(110, 20);
            this.IcmsStRetBaseBox.Name = "IcmsStRetBaseBox";
            this.IcmsStRetBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRetBaseBox.TabIndex = 168;
            // 
            // icmsStRetValueLabel
            // 
            this.icmsStRetValueLabel.AutoSize = true;
            this.icmsStRetValueLabel.Location = new System.Drawing.Point(8, 50);
            this.icmsStRetValueLabel.Name = "icmsStRetValueLabel";
            this.icmsStRetValueLabel.TabIndex = 169;
            this.icmsStRetValueLabel.Text = "Valor ST Retido:";
            // 
            // IcmsStRetValueBox
            // 
            this.IcmsStRetValueBox.Location = new System.Drawing.Point(110, 47);
            this.IcmsStRetValueBox.Name = "IcmsStRetValueBox";
            this.IcmsStRetValueBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStRetValueBox.TabIndex = 170;
            // 
            // icmsStDestBaseLabel
            // 
            this.icmsStDestBaseLabel.AutoSize = true;
            this.icmsStDestBaseLabel.Location = new System.Drawing.Point(8, 77);
            this.icmsStDestBaseLabel.Name = "icmsStDestBaseLabel";
            this.icmsStDestBaseLabel.TabIndex = 171;
            this.icmsStDestBaseLabel.Text = "Base ST Dest.:";
            // 
            // IcmsStDestBaseBox
            // 
            this.IcmsStDestBaseBox.Location = new System.Drawing.Point(110, 74);
            this.IcmsStDestBaseBox.Name = "IcmsStDestBaseBox";
            this.IcmsStDestBaseBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStDestBaseBox.TabIndex = 172;
            // 
            // icmsStDestValueLabel
            // 
            this.icmsStDestValueLabel.AutoSize = true;
            this.icmsStDestValueLabel.Location = new System.Drawing.Point(8, 104);
            this.icmsStDestValueLabel.Name = "icmsStDestValueLabel";
            this.icmsStDestValueLabel.TabIndex = 173;
            this.icmsStDestValueLabel.Text = "Valor ST Dest.:";
            // 
            // IcmsStDestValueBox
            // 
            this.IcmsStDestValueBox.Location = new System.Drawing.Point(110, 101);
            this.IcmsStDestValueBox.Name = "IcmsStDestValueBox";
            this.IcmsStDestValueBox.Size = new System.Drawing.Size(100, 23);
            this.IcmsStDestValueBox.TabIndex = 174;
            // 
            // pisGroup
            // 
            this.pisGroup.Controls.Add(this.cstPisLabel);
            this.pisGroup.Controls.Add(this.CstPisBox);
            this.pisGroup.Controls.Add(this.cstPisButton);
            this.pisGroup.Controls.Add(this.pisBaseLabel);
            this.pisGroup.Controls.Add(this.PisBaseBox);
            this.pisGroup.Controls.Add(this.pisRateLabel);
            this.pisGroup.Controls.Add(this.PisRateBox);
            this.pisGroup.Controls.Add(this.pisValueLabel);
            this.pisGroup.Controls.Add(this.PisValueBox);
            this.pisGroup.Location = new System.Drawing.Point(5, 3);
            this.pisGroup.Name = "pisGroup";
            this.pisGroup.Size = new System.Drawing.Size(370, 130);
            this.pisGroup.TabIndex = 175;
            this.pisGroup.Text = "PIS";
            // 
            // cstPisLabel
            // 
            this.cstPisLabel.AutoSize = true;
            this.cstPisLabel.Location = new System.Drawing.Point(8, 23);
            this.cstPisLabel.Name = "cstPisLabel";
            this.cstPisLabel.TabIndex = 176;
            this.cstPisLabel.Text = "CST:";
            // 
            // CstPisBox
            // 
            this.CstPisBox.Location = new System.Drawing.Point(110, 20);
            this.CstPisBox.Name = "CstPisBox";
            this.CstPisBox.Size = new System.Drawing.Size(100, 23);
            this.CstPisBox.TabIndex = 177;
            // 
            // cstPisButton
            // 
            this.cstPisButton.Location = new System.Drawing.Point(212, 19);
            this.cstPisButton.Name = "cstPisButton";
            this.cstPisButton.Size = new System.Drawing.Size(28, 25);
            this.cstPisButton.TabIndex = 178;
            this.cstPisButton.Text = "...";
            this.cstPisButton.UseVisualStyleBackColor = true;
            // 
            // pisBaseLabel
            // 
            this.pisBaseLabel.AutoSize = true;
            this.pisBaseLabel.Location = new System.Drawing.Point(8, 50);
            this.pisBaseLabel.Name = "pisBaseLabel";
            this.pisBaseLabel.TabIndex = 179;
            this.pisBaseLabel.Text = "Base:";
            // 
            // PisBaseBox
            // 
            this.PisBaseBox.Location = new System.Drawing.Point(110, 47);
            this.PisBaseBox.Name = "PisBaseBox";
            this.PisBaseBox.Size = new System.Drawing.Size(100, 23);
            this.PisBaseBox.TabIndex = 180;
            // 
            // pisRateLabel
            // 
            this.pisRateLabel.AutoSize = true;
            this.pisRateLabel.Location = new System.Drawing.Point(8, 77);
            this.pisRateLabel.Name = "pisRateLabel";
            this.pisRateLabel.TabIndex = 181;
            this.pisRateLabel.Text = "Alíquota:";
            // 
            // PisRateBox
            // 
            this.PisRateBox.Location = new System.Drawing.Point(110, 74);
            this.PisRateBox.Name = "PisRateBox";
            this.PisRateBox.Size = new System.Drawing.Size(100, 23);
            this.PisRateBox.TabIndex = 182;
            // 
            // pisValueLabel
            // 
            this.pisValueLabel.AutoSize = true;
            this.pisValueLabel.Location = new System.Drawing.Point(8, 104);
            this.pisValueLabel.Name = "pisValueLabel";
            this.pisValueLabel.TabIndex = 183;
            this.pisValueLabel.Text = "Valor:";
            // 
            // PisValueBox
            // 
            this.PisValueBox.Location = new System.Drawing.Point(110, 101);
            this.PisValueBox.Name = "PisValueBox";
            this.PisValueBox.Size = new System.Drawing.Size(100, 23);
            this.PisValueBox.TabIndex = 184;
            // 
            // cofinsGroup
            // 
            this.cofinsGroup.Controls.Add(this.cstCofinsLabel);
            this.cofinsGroup.Controls.Add(this.CstCofinsBox);
            this.cofinsGroup.Controls.Add(this.cstCofinsButton);
            this.cofinsGroup.Controls.Add(this.cofinsBaseLabel);
            this.cofinsGroup.Controls.Add(this.CofinsBaseBox);
            this.cofinsGroup.Controls.Add(this.cofinsRateLabel);
            this.cofinsGroup.Controls.Add(this.CofinsRateBox);
            this.cofinsGroup.Controls.Add(this.cofinsValueLabel);
            this.cofinsGroup.Controls.Add(this.CofinsValueBox);
            this.cofinsGroup.Location = new System.Drawing.Point(380, 3);
            this.cofinsGroup.Name = "cofinsGroup";
            this.cofinsGroup.Size = new System.Drawing.Size(370, 130);
            this.cofinsGroup.TabIndex = 185;
            this.cofinsGroup.Text = "COFINS";
            // 
            // cstCofinsLabel
            // 
            this.cstCofinsLabel.AutoSize = true;
            this.cstCofinsLabel.Location = new System.Drawing.Point(8, 23);
            this.cstCofinsLabel.Name = "cstCofinsLabel";
            this.cstCofinsLabel.TabIndex = 186;
            this.cstCofinsLabel.Text = "CST:";
            // 
            // CstCofinsBox
            // 
            this.CstCofinsBox.Location = new System.Drawing.Point(110, 20);
            this.CstCofinsBox.Name = "CstCofinsBox";
            this.CstCofinsBox.Size = new System.Drawing.Size(100, 23);
            this.CstCofinsBox.TabIndex = 187;
            // 
            // cstCofinsButton
            // 
            this.cstCofinsButton.Location = new System.Drawing.Point(212, 19);
            this.cstCofinsButton.Name = "cstCofinsButton";
            this.cstCofinsButton.Size = new System.Drawing.Size(28, 25);
            this.cstCofinsButton.TabIndex = 188;
            this.cstCofinsButton.Text = "...";
            this.cstCofinsButton.UseVisualStyleBackColor = true;
            // 
            // cofinsBaseLabel
            // 
            this.cofinsBaseLabel.AutoSize = true;
            this.cofinsBaseLabel.Location = new System.Drawing.Point(8, 50);
            this.cofinsBaseLabel.Name = "cofinsBaseLabel";
            this.cofinsBaseLabel.TabIndex = 189;
            this.cofinsBaseLabel.Text = "Base:";
            // 
            // CofinsBaseBox
            // 
            this.CofinsBaseBox.Location = new System.Drawing.Point(110, 47);
            this.CofinsBaseBox.Name = "CofinsBaseBox";
            this.CofinsBaseBox.Size = new System.Drawing.Size(100, 23);
            this.CofinsBaseBox.TabIndex = 190;
            // 
            // cofinsRateLabel
            // 
            this.cofinsRateLabel.AutoSize = true;
            this.cofinsRateLabel.Location = new System.Drawing.Point(8, 77);
            this.cofinsRateLabel.Name = "cofinsRateLabel";
            this.cofinsRateLabel.TabIndex = 191;
            this.cofinsRateLabel.Text = "Alíquota:";
            // 
            // CofinsRateBox
            // 
            this.CofinsRateBox.Location = new System.Drawing.Point(110, 74);
            this.CofinsRateBox.Name = "CofinsRateBox";
            this.CofinsRateBox.Size = new System.Drawing.Size(100, 23);
            this.CofinsRateBox.TabIndex = 192;
            // 
            // cofinsValueLabel
            // 
            this.cofinsValueLabel.AutoSize = true;
            this.cofinsValueLabel.Location = new System.Drawing.Point(8, 104);
            this.cofinsValueLabel.Name = "cofinsValueLabel";
            this.cofinsValueLabel.TabIndex = 193;
            this.cofinsValueLabel.Text = "Valor:";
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
            this.itemNumberHeader,
            this.itemCodeHeader,
            this.itemDescriptionHeader,
            this.itemQuantityHeader,
            this.itemUnitPriceHeader,
            this.itemAdjustmentHeader,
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
            this.ecfPanel.Controls.Add(this.ecfLabel);
            this.ecfPanel.Controls.Add(this.ecfNumberInput);
            this.ecfPanel.Controls.Add(this.couponCodeLabel);
            this.ecfPanel.Controls.Add(this.couponCodeTextBox);
            this.ecfPanel.Controls.Add(this.couponDateLabel);
            this.ecfPanel.Controls.Add(this.couponDatePicker);
            this.ecfPanel.Controls.Add(this.addCouponButton);
            this.ecfPanel.Controls.Add(this.clearCouponsButton);
            this.ecfPanel.Controls.Add(this.CouponReferencesList);
            this.ecfPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ecfPanel.Location = new System.Drawing.Point(5, 5);
            this.ecfPanel.Name = "ecfPanel";
            this.ecfPanel.Size = new System.Drawing.Size(420, 200);
            this.ecfPanel.TabIndex = 196;
            // 
            // ecfLabel
            // 
            this.ecfLabel.AutoSize = true;
            this.ecfLabel.Location = new System.Drawing.Point(5, 8);
            this.ecfLabel.Name = "ecfLabel";
            this.ecfLabel.TabIndex = 197;
            this.ecfLabel.Text = "ECF:";
            // 
            // ecfNumberInput
            // 
            this.ecfNumberInput.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.ecfNumberInput.Location = new System.Drawing.Point(45, 5);
            this.ecfNumberInput.Name = "ecfNumberInput";
            this.ecfNumberInput.Size = new System.Drawing.Size(60, 23);
            this.ecfNumberInput.TabIndex = 198;
            // 
            // couponCodeLabel
            // 
            this.couponCodeLabel.AutoSize = true;
            this.couponCodeLabel.Location = new System.Drawing.Point(115, 8);
            this.couponCodeLabel.Name = "couponCodeLabel";
            this.couponCodeLabel.TabIndex = 199;
            this.couponCodeLabel.Text = "COO:";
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
            // addCouponButton
            // 
            this.addCouponButton.Location = new System.Drawing.Point(5, 33);
            this.addCouponButton.Name = "addCouponButton";
            this.addCouponButton.Size = new System.Drawing.Size(120, 25);
            this.addCouponButton.TabIndex = 203;
            this.addCouponButton.Text = "Adicionar Cupom";
            this.addCouponButton.UseVisualStyleBackColor = true;
            // 
            // clearCouponsButton
            // 
            this.clearCouponsButton.Location = new System.Drawing.Point(130, 33);
            this.clearCouponsButton.Name = "clearCouponsButton";
            this.clearCouponsButton.Size = new System.Drawing.Size(120, 25);
            this.clearCouponsButton.TabIndex = 204;
            this.clearCouponsButton.Text = "Limpar Cupons";
            this.clearCouponsButton.UseVisualStyleBackColor = true;
            // 
            // CouponReferencesList
            // 
            this.CouponReferencesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.ecfHeader,
            this.cooHeader,
            this.couponDateColumn});
            this.CouponReferencesList.View = System.Windows.Forms.View.Details;
            this.CouponReferencesList.FullRowSelect = true;
            this.CouponReferencesList.MultiSelect = false;
            this.CouponReferencesList.HideSelection = false;
            this.CouponReferencesList.Location = new System.Drawing.Point(5, 63);
            this.CouponReferencesList.Name = "CouponReferencesList";
            this.CouponReferencesList.Size = new System.Drawing.Size(405, 130);
            this.CouponReferencesList.TabIndex = 205;
            // 
            // referencedKeyLabel
            // 
            this.referencedKeyLabel.AutoSize = true;
            this.referencedKeyLabel.Location = new System.Drawing.Point(435, 8);
            this.referencedKeyLabel.Name = "referencedKeyLabel";
            this.referencedKeyLabel.TabIndex = 206;
            this.referencedKeyLabel.Text = "Chave de NF-e / NFC-e referenciada:";
            // 
            // NewReferencedKeyBox
            // 
            this.NewReferencedKeyBox.MaxLength = 44;
            this.NewReferencedKeyBox.Location = new System.Drawing.Point(435, 28);
            this.NewReferencedKeyBox.Name = "NewReferencedKeyBox";
            this.NewReferencedKeyBox.Size = new System.Drawing.Size(340, 23);
            this.NewReferencedKeyBox.TabIndex = 207;
            // 
            // referenceKeysListView
            // 
            this.referenceKeysListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.referencedKeyHeader});
            this.referenceKeysListView.View = System.Windows.Forms.View.Details;
            this.referenceKeysListView.FullRowSelect = true;
            this.referenceKeysListView.MultiSelect = false;
            this.referenceKeysListView.HideSelection = false;
            this.referenceKeysListView.Location = new System.Drawing.Point(435, 58);
            this.referenceKeysListView.Name = "referenceKeysListView";
            this.referenceKeysListView.Size = new System.Drawing.Size(340, 147);
            this.referenceKeysListView.TabIndex = 208;
            // 
            // referencedKeysHintLabel
            // 
            this.referencedKeysHintLabel.AutoSize = true;
            this.referencedKeysHintLabel.Location = new System.Drawing.Point(435, 210);
            this.referencedKeysHintLabel.Name = "referencedKeysHintLabel";
            this.referencedKeysHintLabel.TabIndex = 209;
            this.referencedKeysHintLabel.Text = "Clique em uma chave para removê-la.";
            // 
            // additionalInfoLabel
            // 
            this.additionalInfoLabel.AutoSize = true;
            this.additionalInfoLabel.Location = new System.Drawing.Point(785, 8);
            this.additionalInfoLabel.Name = "additionalInfoLabel";
            this.additionalInfoLabel.TabIndex = 210;
            this.additionalInfoLabel.Text = "Informações Complementares:";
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
            // clearComplementButton
            // 
            this.clearComplementButton.Location = new System.Drawing.Point(1075, 180);
            this.clearComplementButton.Name = "clearComplementButton";
            this.clearComplementButton.Size = new System.Drawing.Size(80, 25);
            this.clearComplementButton.TabIndex = 213;
            this.clearComplementButton.Text = "Limpar";
            this.clearComplementButton.UseVisualStyleBackColor = true;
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
            // summaryProductsLabel
            // 
            this.summaryProductsLabel.AutoSize = true;
            this.summaryProductsLabel.Location = new System.Drawing.Point(5, 35);
            this.summaryProductsLabel.Name = "summaryProductsLabel";
            this.summaryProductsLabel.TabIndex = 215;
            this.summaryProductsLabel.Text = "Produtos:";
            // 
            // productsTotalLabel
            // 
            this.productsTotalLabel.AutoSize = true;
            this.productsTotalLabel.Location = new System.Drawing.Point(160, 35);
            this.productsTotalLabel.Name = "productsTotalLabel";
            this.productsTotalLabel.TabIndex = 216;
            this.productsTotalLabel.Text = "0,00";
            // 
            // summaryDiscountLabel
            // 
            this.summaryDiscountLabel.AutoSize = true;
            this.summaryDiscountLabel.Location = new System.Drawing.Point(5, 60);
            this.summaryDiscountLabel.Name = "summaryDiscountLabel";
            this.summaryDiscountLabel.TabIndex = 217;
            this.summaryDiscountLabel.Text = "Desconto:";
            // 
            // discountTotalLabel
            // 
            this.discountTotalLabel.AutoSize = true;
            this.discountTotalLabel.Location = new System.Drawing.Point(160, 60);
            this.discountTotalLabel.Name = "discountTotalLabel";
            this.discountTotalLabel.TabIndex = 218;
            this.discountTotalLabel.Text = "0,00";
            // 
            // summaryOtherLabel
            // 
            this.summaryOtherLabel.AutoSize = true;
            this.summaryOtherLabel.Location = new System.Drawing.Point(5, 85);
            this.summaryOtherLabel.Name = "summaryOtherLabel";
            this.summaryOtherLabel.TabIndex = 219;
            this.summaryOtherLabel.Text = "Frete/Seg./Outros/ST:";
            // 
            // otherTotalLabel
            // 
            this.otherTotalLabel.AutoSize = true;
            this.otherTotalLabel.Location = new System.Drawing.Point(160, 85);
            this.otherTotalLabel.Name = "otherTotalLabel";
            this.otherTotalLabel.TabIndex = 220;
            this.otherTotalLabel.Text = "0,00";
            // 
            // summaryPisLabel
            // 
            this.summaryPisLabel.AutoSize = true;
            this.summaryPisLabel.Location = new System.Drawing.Point(5, 110);
            this.summaryPisLabel.Name = "summaryPisLabel";
            this.summaryPisLabel.TabIndex = 221;
            this.summaryPisLabel.Text = "PIS:";
            // 
            // pisTotalBox
            // 
            this.pisTotalBox.ReadOnly = true;
            this.pisTotalBox.Location = new System.Drawing.Point(160, 107);
            this.pisTotalBox.Name = "pisTotalBox";
            this.pisTotalBox.Size = new System.Drawing.Size(100, 23);
            this.pisTotalBox.TabIndex = 222;
            // 
            // summaryCofinsLabel
            // 
            this.summaryCofinsLabel.AutoSize = true;
            this.summaryCofinsLabel.Location = new System.Drawing.Point(5, 135);
            this.summaryCofinsLabel.Name = "summaryCofinsLabel";
            this.summaryCofinsLabel.TabIndex = 223;
            this.summaryCofinsLabel.Text = "COFINS:";
            // 
            // cofinsTotalBox
            // 
            this.cofinsTotalBox.ReadOnly = true;
            this.cofinsTotalBox.Location = new System.Drawing.Point(160, 132);
            this.cofinsTotalBox.Name = "cofinsTotalBox";
            this.cofinsTotalBox.Size = new System.Drawing.Size(100, 23);
            this.cofinsTotalBox.TabIndex = 224;
            // 
            // summaryTaxesLabel
            // 
            this.summaryTaxesLabel.AutoSize = true;
            this.summaryTaxesLabel.Location = new System.Drawing.Point(5, 160);
            this.summaryTaxesLabel.Name = "summaryTaxesLabel";
            this.summaryTaxesLabel.TabIndex = 225;
            this.summaryTaxesLabel.Text = "Tributos aproximados:";
            // 
            // taxesTotalBox
            // 
            this.taxesTotalBox.ReadOnly = true;
            this.taxesTotalBox.Location = new System.Drawing.Point(160, 157);
            this.taxesTotalBox.Name = "taxesTotalBox";
            this.taxesTotalBox.Size = new System.Drawing.Size(100, 23);
            this.taxesTotalBox.TabIndex = 226;
            // 
            // lowerPanel
            // 
            this.lowerPanel.Controls.Add(this.noteTotalLabel);
            this.lowerPanel.Controls.Add(this.TotalLabel);
            this.lowerPanel.Controls.Add(this.recalculateButton);
            this.lowerPanel.Controls.Add(this.SaveNoteButton);
            this.lowerPanel.Location = new System.Drawing.Point(0, 730);
            this.lowerPanel.Name = "lowerPanel";
            this.lowerPanel.Size = new System.Drawing.Size(1180, 40);
            this.lowerPanel.TabIndex = 227;
            // 
            // noteTotalLabel
            // 
            this.noteTotalLabel.AutoSize = true;
            this.noteTotalLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
            this.noteTotalLabel.Location = new System.Drawing.Point(10, 12);
            this.noteTotalLabel.Name = "noteTotalLabel";
            this.noteTotalLabel.TabIndex = 228;
            this.noteTotalLabel.Text = "Total da Nota:";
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
            // SaveNoteButton
            // 
            this.SaveNoteButton.Visible = false;
            this.SaveNoteButton.Location = new System.Drawing.Point(980, 5);
            this.SaveNoteButton.Name = "SaveNoteButton";
            this.SaveNoteButton.Size = new System.Drawing.Size(190, 30);
            this.SaveNoteButton.TabIndex = 231;
            this.SaveNoteButton.Text = "Gravar Nota";
            this.SaveNoteButton.UseVisualStyleBackColor = true;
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
            this.helpToolTip.SetToolTip(this.recipientLabel, "Clique para escolher o destinatário.");
            this.helpToolTip.SetToolTip(this.NewReferencedKeyBox, "Digite a chave de 44 dígitos e saia do campo para adicioná-la.");
            this.helpToolTip.SetToolTip(this.OperationNatureBox, "Digite um CFOP para preencher a natureza da operação.");
            // 
            // Eventos
            // 
            this.newNoteMenuItem.Click += new System.EventHandler(this.OnNewNoteClick);
            this.openNoteMenuItem.Click += new System.EventHandler(this.SearchNoteOnClick);
            this.saveMenuItem.Click += new System.EventHandler(this.OnSaveNoteMenuClick);
            this.importXmlMenuItem.Click += new System.EventHandler(this.OnImportXmlClick);
            this.exportNotesMenuItem.Click += new System.EventHandler(this.OnExportClick);
            this.closeMenuItem.Click += new System.EventHandler(this.OnCloseClick);
            this.companyMenuItem.Click += new System.EventHandler(this.OnSelectCompanyClick);
            this.personsMenuItem.Click += new System.EventHandler(this.OpenPersonRegistration);
            this.itemsMenuItem.Click += new System.EventHandler(this.OpenItemRegistration);
            this.cestCodesMenuItem.Click += new System.EventHandler(this.OpenCestCodeScreen);
            this.anpCodesMenuItem.Click += new System.EventHandler(this.OpenAnpCodeScreen);
            this.settingsMenuItem.Click += new System.EventHandler(this.OpenSettingsClick);
            this.toolsImportXmlMenuItem.Click += new System.EventHandler(this.OnToolsImportXmlClick);
            this.exportMenuItem.Click += new System.EventHandler(this.OnToolsExportClick);
            this.backupMenuItem.Click += new System.EventHandler(this.BackupToZip);
            this.clearComplementMenuItem.Click += new System.EventHandler(this.ClearComplement);
            this.recalculateMenuItem.Click += new System.EventHandler(this.OnRecalculateTotalsClick);
            this.noteManualMenuItem.Click += new System.EventHandler(this.OnNoteManualClick);
            this.systemManualMenuItem.Click += new System.EventHandler(this.OnSystemManualClick);
            this.aboutMenuItem.Click += new System.EventHandler(this.ShowAbout);
            this.clearRecipientMenuItem.Click += new System.EventHandler(this.OnClearRecipientClick);
            this.exitMenuItem.Click += new System.EventHandler(this.OnCloseClick);
            this.contextEditMenuItem.Click += new System.EventHandler(this.EditSelectedProduct);
            this.contextDeleteMenuItem.Click += new System.EventHandler(this.RemoveSelectedProduct);
            this.recipientLabel.Click += new System.EventHandler(this.OnRecipientLabelClick);
            this.recipientCodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnRecipientCodeKeyPress);
            this.recipientCodeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.recipientCodeBox.Validated += new System.EventHandler(this.OnRecipientCodeValidated);
            this.loadRecipientButton.Click += new System.EventHandler(this.OnLoadRecipientClick);
            this.searchRecipientButton.Click += new System.EventHandler(this.SearchRecipient);
            this.InvoiceNumberBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.SeriesBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.emissionDatePicker.Leave += new System.EventHandler(this.OnEmissionDateLeave);
            this.exitDatePicker.Leave += new System.EventHandler(this.OnExitDateLeave);
            this.PurposeCombo.SelectedIndexChanged += new System.EventHandler(this.OnPurposeChanged);
            this.OperationNatureBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnOperationNatureKeyDown);
            this.ReferenceKeyBox.Leave += new System.EventHandler(this.OnReferenceKeyLeave);
            this.FreightModeBox.Leave += new System.EventHandler(this.OnFreightModeLeave);
            this.DiscardNoteButton.Click += new System.EventHandler(this.OnDiscardNoteClick);
            this.PaymentAmountBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.VolumeBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.NetWeightBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.GrossWeightBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnNumericKeyPress);
            this.searchCarrierButton.Click += new System.EventHandler(this.OnSearchCarrierClick);
            this.mainTabControl.SelectedIndexChanged += new System.EventHandler(this.OnMainTabSelectedChanged);
            this.ButtonLookup.Click += new System.EventHandler(this.OnProductLookupClick);
            this.ProductCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnProductCodeKeyDown);
            this.ProductCode.Leave += new System.EventHandler(this.OnProductCodeLeave);
            this.ButtonNewItem.Click += new System.EventHandler(this.OnEditModeToggle);
            this.CfopBox.Validating += new System.ComponentModel.CancelEventHandler(this.OnCfopValidating);
            this.CfopBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.IcmsCstBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnIntegerKeyPress);
            this.CheckIcms.CheckedChanged += new System.EventHandler(this.OnIcmsCheckedChanged);
            this.CheckIcmsSt.CheckedChanged += new System.EventHandler(this.OnIcmsStCheckedChanged);
            this.CheckIcmsStRetention.CheckedChanged += new System.EventHandler(this.OnIcmsStRetentionCheckedChanged);
            this.ButtonSaveItem.Click += new System.EventHandler(this.OnSaveItemClick);
            this.RemoveItemButton.Click += new System.EventHandler(this.OnRemoveItemClick);
            this.itemsListView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.OnItemDoubleClick);
            this.couponCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleCouponKeyDown);
            this.couponCodeTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnCouponCodeKeyPress);
            this.couponDatePicker.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OnCouponDateKeyDown);
            this.addCouponButton.Click += new System.EventHandler(this.AddCouponItem);
            this.clearCouponsButton.Click += new System.EventHandler(this.ClearCouponItems);
            this.CouponReferencesList.MouseClick += new System.Windows.Forms.MouseEventHandler(this.OnCouponReferencesMouseClick);
            this.NewReferencedKeyBox.Leave += new System.EventHandler(this.OnNewReferencedKeyLeave);
            this.referenceKeysListView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OnReferenceKeysMouseDown);
            this.additionalInfoBox.TextChanged += new System.EventHandler(this.UpdateComplementCount);
            this.clearComplementButton.Click += new System.EventHandler(this.ClearComplement);
            this.recalculateButton.Click += new System.EventHandler(this.OnRecalculateTotalsClick);
            this.SaveNoteButton.Click += new System.EventHandler(this.OnSaveNoteClick);
            this.closeButton.Click += new System.EventHandler(this.OnCloseClick);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.HandleFormKeyDown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OnFormClosingNotice);
            this.Activated += new System.EventHandler(this.StopRefreshTimer);
            this.Deactivate += new System.EventHandler(this.StartRefreshTimer);
            this.paymentTypeButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.presenceButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.xmlVersionButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.finalConsumerButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.totalIndicatorButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.destinationButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.freightModeButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cstPisButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.cstCofinsButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.modBcButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.documentTypeButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.modBcStButton.Click += new System.EventHandler(this.HandleOptionButtonClick);
            this.QuantityBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.QuantityBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.QuantityBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.unitPriceTextBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.unitPriceTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.unitPriceTextBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.SubtotalBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.SubtotalBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.SubtotalBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.OtherValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.OtherValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.OtherValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.Discount.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.Discount.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.FreightValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.FreightValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.FreightValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.ReductionBaseRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.ReductionBaseRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.ReductionBaseRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.MvaStBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.MvaStBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.MvaStBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRetBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStRetBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRetBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStRetValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStRetValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStRetValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStDestBaseBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStDestBaseBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStDestBaseBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.IcmsStDestValueBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.IcmsStDestValueBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.IcmsStDestValueBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.PisRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.PisRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.PisRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            this.CofinsRateBox.KeyUp += new System.Windows.Forms.KeyEventHandler(this.OnAmountKeyUp);
            this.CofinsRateBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.OnDecimalKeyPress);
            this.CofinsRateBox.Enter += new System.EventHandler(this.OnSelectAllOnEnter);
            // 
            // Tela_Gerar_Editar_Nota_Fiscal_Saida
            // 
            this.ClientSize = new System.Drawing.Size(1180, 800);
            this.Controls.Add(this.issuerLabel);
            this.Controls.Add(this.companyNameDisplayLabel);
            this.Controls.Add(this.expiredNoticeLabel);
            this.Controls.Add(this.recipientLabel);
            this.Controls.Add(this.recipientCodeBox);
            this.Controls.Add(this.loadRecipientButton);
            this.Controls.Add(this.searchRecipientButton);
            this.Controls.Add(this.detailsPanel);
            this.Controls.Add(this.lowerPanel);
            this.Controls.Add(this.footerPanel);
            this.Controls.Add(this.mainMenuStrip);
            this.KeyPreview = true;
            this.MainMenuStrip = this.mainMenuStrip;
            this.Name = "Tela_Gerar_Editar_Nota_Fiscal_Saida";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gerar / Editar Nota Fiscal de Saída";
            this.mainMenuStrip.ResumeLayout(false);
            this.mainMenuStrip.PerformLayout();
            this.itemContextMenu.ResumeLayout(false);
            this.footerPanel.ResumeLayout(false);
            this.footerPanel.PerformLayout();
            this.lowerPanel.ResumeLayout(false);
            this.lowerPanel.PerformLayout();
            this.ecfPanel.ResumeLayout(false);
            this.ecfPanel.PerformLayout();
            this.cofinsGroup.ResumeLayout(false);
            this.cofinsGroup.PerformLayout();
            this.pisGroup.ResumeLayout(false);
            this.pisGroup.PerformLayout();
            this.IcmsStRetentionPanel.ResumeLayout(false);
            this.IcmsStRetentionPanel.PerformLayout();
            this.icmsStGroup.ResumeLayout(false);
            this.icmsStGroup.PerformLayout();
            this.icmsGroup.ResumeLayout(false);
            this.icmsGroup.PerformLayout();
            this.pisCofinsTabPage.ResumeLayout(false);
            this.pisCofinsTabPage.PerformLayout();
            this.icmsTabPage.ResumeLayout(false);
            this.icmsTabPage.PerformLayout();
            this.taxTabs.ResumeLayout(false);
            this.taxTabs.PerformLayout();
            this.summaryTabPage.ResumeLayout(false);
            this.summaryTabPage.PerformLayout();
            this.referencesTabPage.ResumeLayout(false);
            this.referencesTabPage.PerformLayout();
            this.itemTabPage.ResumeLayout(false);
            this.itemTabPage.PerformLayout();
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
            this.NoteTabs.ResumeLayout(false);
            this.NoteTabs.PerformLayout();
            this.detailsPanel.ResumeLayout(false);
            this.detailsPanel.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
