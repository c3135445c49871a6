/*
 * Opens the form for creating and editing an outbound invoice, and sets up the company and session
 * state it depends on. The constructor runs the designer setup and creates the persistence
 * objects. It then checks the reference tables and loads the issuing company through
 * LoadCompanyData, which reads an id from a temp file that SaveSessionId writes.
 * ApplyCompanyRestrictions turns the company's CNPJ into two lock flags in DAO_SQLite.Sessao. The
 * constructor then loads the global configuration, resets the form and makes sure the external
 * invoice emitter process is running. The menu handlers open PDF manuals, and ValidateDateRange
 * checks the emission date against the current date and the exit date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using MetroFramework;
using MetroFramework.Forms;

namespace Projeto_Teste.Telas
{
	public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
	{
		/// <summary>
		/// Recipient data for the note being edited, created empty by the constructor.
		/// </summary>
		private XMLDestinatarioTO recipientData;

		/// <summary>
		/// Issuing company, replaced by LoadCompanyData with the record loaded by id; its CNPJ
		/// drives ApplyCompanyRestrictions.
		/// </summary>
		private XMLEmitenteTO Issuer;

		/// <summary>
		/// Products of the note, an empty list after construction.
		/// </summary>
		private List<XMLProdutoTO> Products;

		private bool FieldsEnabled;

		private bool ItemsChanged;

		/// <summary>
		/// Cleared in the constructor before CheckIbptTable runs, and read right after it to decide
		/// whether the municipality table check runs.
		/// </summary>
		private bool IbptImportSkipped;

		private Persistencia_IBPT ibptPersistence;

		private Persistencia_Nota_Fiscal_Saida invoicePersistence;

		private decimal pisRate;

		private decimal cofinsRate;

		private decimal FederalTaxRate;

		private decimal StateTaxRate;

		private int CarrierId;

		/// <summary>
		/// Set to null before InitializeComponent runs, so the designer code starts from an empty
		/// container.
		/// </summary>
		private IContainer ComponentContainer;

		private Label recipientLabel;

		private Panel detailsPanel;

		private Label issuerLabel;

		private Label emissionDateLabel;

		private DateTimePicker emissionDatePicker;

		private DateTimePicker exitDatePicker;

		private TabControl mainTabControl;

		private TabPage itemTabPage;

		private Label seriesLabel;

		private ToolStripMenuItem fileMenuItem;

		private ToolStripMenuItem newNoteMenuItem;

		private ToolStripMenuItem saveMenuItem;

		private ToolStripMenuItem noteManualMenuItem;

		private ToolStripMenuItem exitMenuItem;

		private ToolStripMenuItem helpMenuItem;

		private TextBox additionalInfoBox;

		private Label TotalLabel;

		private Label productsTotalLabel;

		private Label discountTotalLabel;

		private Label otherTotalLabel;

		private Label federalTaxLabel;

		private Label totalTaxLabel;

		private Label exitDateLabel;

		private Label icmsBaseLabel;

		private ToolStripMenuItem registrationsMenuItem;

		private ToolStripMenuItem personsMenuItem;

		private ToolStripMenuItem itemsMenuItem;

		private TabPage referencesTabPage;

		private Label itemNumberLabel;

		private ListView itemsListView;

		private ColumnHeader itemNumberHeader;

		private ColumnHeader itemDescriptionHeader;

		private ColumnHeader itemQuantityHeader;

		private ColumnHeader itemUnitPriceHeader;

		private ColumnHeader itemTotalHeader;

		private ColumnHeader itemCodeHeader;

		private MenuStrip mainMenuStrip;

		private ToolStripMenuItem openNoteMenuItem;

		private TextBox recipientCodeBox;

		private Label complementCountLabel;

		private Button loadRecipientButton;

		private GroupBox icmsGroup;

		private Label icmsCstLabel;

		private Label productLabel;

		private TextBox IcmsValue;

		private TextBox IcmsBaseBox;

		private Button ButtonLookup;

		private TextBox ProductCode;

		private TextBox SubtotalBox;

		private TextBox unitPriceTextBox;

		private TextBox FreightValueBox;

		private TextBox Discount;

		private TextBox QuantityBox;

		private TextBox IcmsCstBox;

		private TextBox CfopBox;

		private TextBox ItemNumberBox;

		private Label ProductNameLabel;

		private Label numberLabel;

		private Label referenceKeyLabel;

		private Label presenceLabel;

		private Label xmlVersionLabel;

		private Label finalConsumerLabel;

		private Label freightModeLabel;

		private Label documentTypeLabel;

		private Label icmsValueLabel;

		private Label reductionBaseRateLabel;

		private Label icmsRateLabel;

		private Button RemoveItemButton;

		private Button ButtonNewItem;

		private Button ButtonSaveItem;

		private GroupBox icmsStGroup;

		private Label paymentMethodLabel;

		private Label paymentAmountLabel;

		private Label cancelledLabel;

		private TextBox IcmsStValueBox;

		private TextBox IcmsStBaseBox;

		private TextBox MvaStBox;

		private Label deniedLabel;

		private TextBox IcmsStRateBox;

		private Label modBcStLabel;

		private TextBox IcmsRateBox;

		private TextBox OtherValueBox;

		private ColumnHeader itemAdjustmentHeader;

		private Label ItemTotalValueLabel;

		private Label issuedLabel;

		private ToolStripMenuItem clearRecipientMenuItem;

		private CheckBox CheckIcmsSt;

		private CheckBox CheckIcms;

		private ComboBox PurposeCombo;

		private Label cofinsValueLabel;

		private DateTimePicker referenceDatePicker;

		private TextBox ReferenceKeyBox;

		private Label operationNatureLabel;

		private ToolStripMenuItem companyMenuItem;

		private Label AccessKeyLabel;

		private TextBox AccessKeyBox;

		private Label totalsLabel;

		private ToolTip helpToolTip;

		private Button recalculateButton;

		private System.Windows.Forms.Timer clockTimer;

		private Button closeButton;

		private Panel footerPanel;

		private Label footerLabel;

		private Button addCouponButton;

		private TextBox couponCodeTextBox;

		private Label additionalInfoLabel;

		private ListView CouponReferencesList;

		private ColumnHeader ecfHeader;

		private ColumnHeader cooHeader;

		private NumericUpDown ecfNumberInput;

		private Label ecfLabel;

		private Button searchRecipientButton;

		private Label couponCodeLabel;

		private TextBox InvoiceNumberBox;

		private TextBox SeriesBox;

		private ToolStripMenuItem toolsMenuItem;

		private ToolStripMenuItem settingsMenuItem;

		private ToolStripMenuItem clearComplementMenuItem;

		private ToolStripMenuItem toolsImportXmlMenuItem;

		private Label companyNameDisplayLabel;

		private ToolStripMenuItem exportMenuItem;

		private TabControl NoteTabs;

		private TabPage detailsTabPage;

		private TabPage paymentsTabPage;

		private TabControl taxTabs;

		private TabPage icmsTabPage;

		private TabPage pisCofinsTabPage;

		private TextBox PaymentAmountBox;

		private Label purposeLabel;

		private Label destinationLabel;

		private Label quantityLabel;

		private Label ncmLabel;

		private Label unitPriceLabel;

		private Label eanLabel;

		private TextBox PaymentTypeBox;

		private Button paymentTypeButton;

		private Button presenceButton;

		private TextBox PresenceIndicatorBox;

		private Button xmlVersionButton;

		private TextBox XmlVersionBox;

		private Button finalConsumerButton;

		private TextBox FinalConsumerBox;

		private Button totalIndicatorButton;

		private TextBox FreightModeBox;

		private TextBox OperationNatureBox;

		private Label subtotalLabel;

		private Label otherValueLabel;

		private Button destinationButton;

		private TextBox DestinationIndicatorBox;

		private GroupBox cofinsGroup;

		private TextBox CstCofinsBox;

		private Button freightModeButton;

		private Label freightLabel;

		private TextBox CofinsBaseBox;

		private Label itemTotalLabel;

		private TextBox CofinsValueBox;

		private Label discountLabel;

		private TextBox CofinsRateBox;

		private Label stateTaxLabel;

		private GroupBox pisGroup;

		private TextBox CstPisBox;

		private Button cstPisButton;

		private Label cstPisLabel;

		private TextBox PisBaseBox;

		private Label pisRateLabel;

		private TextBox PisValueBox;

		private Label pisBaseLabel;

		private TextBox PisRateBox;

		private Label pisValueLabel;

		private TextBox TotalIndicatorBox;

		private Button cstCofinsButton;

		private Label cstCofinsLabel;

		private TextBox EanBox;

		private TextBox AnpCodeBox;

		private TextBox CestBox;

		private TextBox NcmBox;

		private Label cfopLabel;

		private Label totalIndicatorLabel;

		private Label anpCodeLabel;

		private Label cestLabel;

		private TextBox TotalTaxBox;

		private Label anpDescriptionLabel;

		private ToolStripMenuItem backupMenuItem;

		private Button SaveNoteButton;

		private Label carrierStateRegistrationLabel;

		private Label carrierCityLabel;

		private TextBox ModBcStBox;

		private TextBox ModBcBox;

		private Button modBcButton;

		private Button clearCouponsButton;

		private Label carrierStateLabel;

		private Label modBcLabel;

		private Label cofinsBaseLabel;

		private Label carrierAddressLabel;

		private TextBox taxesTotalBox;

		private TextBox deniedNoteTextBox;

		private TextBox CancelledNfBox;

		private TextBox IssuedNfBox;

		private Label carrierNameLabel;

		private Label carrierCnpjLabel;

		private TextBox cofinsTotalBox;

		private TextBox pisTotalBox;

		private Label CheckDigitLabel;

		private TextBox CheckDigitBox;

		private GroupBox transportGroup;

		private TextBox FederalTaxBox;

		private Label transportPlateLabel;

		private TextBox StateTaxBox;

		private Label plateUfLabel;

		private Label cofinsRateLabel;

		private ToolStripSeparator fileMenuSeparator;

		private ToolStripMenuItem closeMenuItem;

		private ToolStripSeparator toolsMenuSeparator;

		private ToolStripMenuItem systemManualMenuItem;

		private ToolStripSeparator helpMenuSeparator;

		private ToolStripMenuItem aboutMenuItem;

		private DateTimePicker couponDatePicker;

		private Label couponDateLabel;

		private ColumnHeader couponDateColumn;

		private Label mvaStLabel;

		private Button documentTypeButton;

		private TextBox DocumentTypeBox;

		private Label icmsStBaseLabel;

		private TabPage summaryTabPage;

		private Button modBcStButton;

		private Label icmsStRetValueLabel;

		private TextBox GrossWeightBox;

		private Label summaryProductsLabel;

		private TextBox NetWeightBox;

		private Label summaryOtherLabel;

		private Label summaryDiscountLabel;

		private TextBox CarrierNameBox;

		private Label icmsStDestBaseLabel;

		private TextBox CarrierAddressBox;

		private Label noteTotalLabel;

		private TextBox CarrierStateRegistrationBox;

		private Label summaryPisLabel;

		private TextBox CarrierStateBox;

		private Label summaryCofinsLabel;

		private TextBox CarrierCityBox;

		private Label summaryTaxesLabel;

		private TextBox CarrierCnpjBox;

		private Label icmsStValueLabel;

		private TextBox VolumeBox;

		private Label icmsStRetBaseLabel;

		private ComboBox PlateUfCombo;

		private MaskedTextBox VehiclePlateBox;

		private ToolStripMenuItem cestCodesMenuItem;

		private Button DiscardNoteButton;

		private ToolStripMenuItem anpCodesMenuItem;

		private TextBox AnpDescriptionBox;

		private Label icmsStRateLabel;

		private TabPage transportTabPage;

		private Panel IcmsStRetentionPanel;

		private CheckBox CheckIcmsStRetention;

		private TextBox IcmsStDestBaseBox;

		private Label icmsStDestValueLabel;

		private TextBox IcmsStRetBaseBox;

		private TextBox IcmsStRetValueBox;

		private Label netWeightLabel;

		private Label transportVolumeLabel;

		private Label grossWeightLabel;

		private TextBox IcmsStDestValueBox;

		private Button searchCarrierButton;

		private ContextMenuStrip itemContextMenu;

		private ToolStripMenuItem contextEditMenuItem;

		private ToolStripMenuItem contextDeleteMenuItem;

		private Label expiredNoticeLabel;

		private Panel ecfPanel;

		private Panel lowerPanel;

		private ListView referenceKeysListView;

		private ColumnHeader referencedKeyHeader;

		private TextBox NewReferencedKeyBox;

		private Label referencedKeyLabel;

		private Button clearComplementButton;

		private Label referencedKeysHintLabel;

		private TextBox ReductionBaseRateBox;

		private ToolStripMenuItem importXmlMenuItem;

		private ToolStripMenuItem exportNotesMenuItem;

		private ToolStripMenuItem recalculateMenuItem;

		public Tela_Gerar_Editar_Nota_Fiscal_Saida()
		{
			// The three flags are reset before any control exists, so handlers raised during
			// InitializeComponent see a clean state.
			FieldsEnabled = false;
			ItemsChanged = false;
			IbptImportSkipped = false;
			ComponentContainer = null;
			// Must run before anything touches controls, because LoadCompanyData writes
			// companyNameDisplayLabel and ResetForm works on the designer fields.
			InitializeComponent();
			invoicePersistence = new Persistencia_Nota_Fiscal_Saida();
			ibptPersistence = new Persistencia_IBPT();
			recipientData = new XMLDestinatarioTO();
			Issuer = new XMLEmitenteTO();
			Products = new List<XMLProdutoTO>();
			// Any exception from the IBPT table check is swallowed, so a failure there neither
			// stops the form from opening nor blocks the municipality check.
			try
			{
				CheckIbptTable();
			}
			catch
			{
			}
			try
			{
				// The municipality check runs only while IbptImportSkipped is still false. The
				// constructor clears that flag first, so only something done during CheckIbptTable
				// can make this step skip.
				if (!IbptImportSkipped)
				{
					CheckMunicipalityTable();
				}
			}
			catch
			{
			}
			// Not wrapped here because LoadCompanyData catches its own errors and falls back to
			// SelectCompany.
			LoadCompanyData();
			// A failure while loading the global configuration is shown to the user, but
			// construction still continues to ResetForm.
			try
			{
				DAO_SQLite.Persistencia.Persistencia_Configuracoes persistencia_Configuracoes = new DAO_SQLite.Persistencia.Persistencia_Configuracoes();
				persistencia_Configuracoes.Obter_Configuracao_Global();
			}
			catch (Exception ex)
			{
				DLL_Telas_Comuns.Caixa_de_Mensagem.Erro(this, "Falha na configuração → " + ex.Message);
			}
			// Runs after the company and the configuration are loaded, so the reset fields can use
			// them.
			ResetForm();
			// Once the clock passes the fixed cutoff, the notice label is hidden and a fixed value
			// is stored in Sessao.String_Data_Hora. Before the cutoff both are left as they are.
			if (DateTime.Now > new DateTime(2019, 2, 16))
			{
				expiredNoticeLabel.Visible = false;
				DAO_SQLite.Sessao.String_Data_Hora = "skIufCVAPmC";
			}
			// Repaints the form before the process scan and launch that follow.
			Refresh();
			try
			{
				// ProcessName carries no ".exe" extension, so the scan compares against the bare
				// name and launches the executable only when no match is found.
				bool running = false;
				foreach (System.Diagnostics.Process process in System.Diagnostics.Process.GetProcesses())
				{
					if (process.ProcessName.Equals("Emissor_NFe"))
					{
						running = true;
						break;
					}
				}
				if (!running)
				{
					// The relative name resolves against the working directory, so the emitter
					// must sit next to the application.
					System.Diagnostics.Process.Start("Emissor_NFe.exe");
				}
			}
			catch
			{
				// Any failure in the scan or the launch ends up here. The download notice appears
				// only when the executable is missing from the working directory, and every other
				// failure passes silently.
				if (!File.Exists("Emissor_NFe.exe"))
				{
					MessageBox.Show("Para emitir uma nota fiscal eletrônica, baixe o software 'Emissor de NFe' e deixe na mesma pasta do sistema do ERP_CAJU, após baixar esse software, reinicie o ERP_CAJU e ele será aberto automaticamente.", "Atenção!: Problema na DLL 'Emissor_NFe.dll'.");
				}
			}
			// The emitter service flag and the counter of notes issued without a service check are
			// cleared each time this form is built.
			DAO_SQLite.Sessao.Servico_NFe_Operacao = false;
			DAO_SQLite.Sessao.Notas_Emitidas_sem_consultar_servico = 0;
			// The flag is normally set by ApplyCompanyRestrictions during LoadCompanyData, so a
			// company whose CNPJ is in the restricted list leads to the company selection here.
			if (DAO_SQLite.Sessao.Bloqueio_Gerar_Notas_Manuais)
			{
				SelectCompany();
			}
		}

		private void LoadCompanyData()
		{
			// Stays 0 when the id file is missing, empty or not numeric, and the lookup below then
			// runs with id 0.
			int value = 0;
			// Same temp-folder path that SaveSessionId writes, which carries the chosen company
			// from one run to the next.
			string path = Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT");
			if (File.Exists(path))
			{
				try
				{
					// Only the first line is used, trimmed. A first line of " 12 " gives 12, while
					// "abc" makes Convert.ToInt32 throw, which is swallowed and leaves value at 0.
					string[] array = File.ReadAllLines(path);
					if (array.Length != 0)
					{
						value = Convert.ToInt32(array[0].Trim());
					}
				}
				catch
				{
				}
			}
			try
			{
				// A lookup failure goes to the catch below, which reports the id that was tried
				// and opens company selection.
				Issuer = new DAO_SQLite.Persistencia.Persistencia_Empresa().Obter_Cadastro_Empresa_Id(value);
				// A company is accepted only with a positive id and a non-empty legal name, so id
				// 0 or a blank xNome falls through to SelectCompany. The single & evaluates both
				// operands.
				if (Issuer.Id_Empresa > 0 & !string.IsNullOrEmpty(Issuer.xNome))
				{
					// The trade name is preferred over the legal name. Empresa_Logada copies
					// whichever one was shown.
					if (!string.IsNullOrEmpty(Issuer.xFant))
					{
						companyNameDisplayLabel.Text = Issuer.xFant;
					}
					else
					{
						companyNameDisplayLabel.Text = Issuer.xNome;
					}
					// The logged-in company id and its displayed name are published to the session
					// for code outside this form.
					DAO_SQLite.Sessao.Id_Empresa_Logada = Issuer.Id_Empresa;
					DAO_SQLite.Sessao.Empresa_Logada = companyNameDisplayLabel.Text;
					// Restrictions are refreshed only on this successful path. When SelectCompany
					// is used instead, the session lock flags keep whatever they held before.
					ApplyCompanyRestrictions();
				}
				else
				{
					SelectCompany();
				}
			}
			catch
			{
				DLL_Telas_Comuns.Caixa_de_Mensagem.Erro(this, "Dados da empresa não encontrados. ID: " + value);
				SelectCompany();
			}
		}

		private void ApplyCompanyRestrictions()
		{
			// Set when Issuer.CNPJ exactly equals one of the eleven listed strings. The comparison
			// is plain string equality, so a CNPJ stored with punctuation or spaces does not
			// match.
			bool flag = false;
			if (Issuer.CNPJ == "17052376000140")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "14965458000133")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "06085650000146")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "13338178000166")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "29052519000112")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "06079260000157")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "22964353000190")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "33043354000187")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "44049553000108")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "02786820000152")
			{
				flag = true;
			}
			if (Issuer.CNPJ == "06079340000182")
			{
				flag = true;
			}
			// Both session locks are always set together, and cleared in the else branch, so
			// switching from a listed company to an unlisted one releases them.
			if (flag)
			{
				DAO_SQLite.Sessao.Bloqueio_Gerar_Notas_Manuais = true;
				DAO_SQLite.Sessao.Bloqueio_Permitir_Alterar_Valor_Acima_200_reais = true;
			}
			else
			{
				DAO_SQLite.Sessao.Bloqueio_Gerar_Notas_Manuais = false;
				DAO_SQLite.Sessao.Bloqueio_Permitir_Alterar_Valor_Acima_200_reais = false;
			}
		}

		/// <summary>
		/// Overwrites the temp id file with just the number, which LoadCompanyData reads back on
		/// the next run.
		/// </summary>
		private void SaveSessionId(int companyId)
		{
			// Write failures such as a locked or unwritable temp folder are ignored, and the next
			// run then falls back to id 0 or to an older file.
			try
			{
				string path = Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT");
				File.WriteAllText(path, companyId.ToString());
			}
			catch
			{
			}
		}

		private void OnNoteManualClick(object sender, EventArgs e)
		{
			// The relative file name is handed to the shell, which opens it with the default PDF
			// handler from the working directory. A missing file or handler is reported.
			string fileName = "HELP_NOTA_FISCAL.pdf";
			try { System.Diagnostics.Process.Start(fileName); } catch (Exception ex) { DLL_Telas_Comuns.Caixa_de_Mensagem.Erro(this, "Não foi possível abrir " + fileName + ": " + ex.Message); }
		}

		private void OnSystemManualClick(object sender, EventArgs e)
		{
			// Same pattern as the note manual: the shell opens the relative file with its default
			// handler, and a failure is shown together with the file name.
			string fileName = "MANUAL_DO_ANZOL_WIN_ERP.pdf";
			try { System.Diagnostics.Process.Start(fileName); } catch (Exception ex) { DLL_Telas_Comuns.Caixa_de_Mensagem.Erro(this, "Não foi possível abrir " + fileName + ": " + ex.Message); }
		}

		/// <summary>
		/// Returns true only when the emission date is neither after the current time nor after the
		/// exit date.
		/// </summary>
		private bool ValidateDateRange()
		{
			bool notAhead = true;
			// Full DateTime values are compared, time of day included, so an emission set later
			// today than the current clock also counts as ahead.
			int comparison = emissionDatePicker.Value.CompareTo(DateTime.Now);
			if (comparison > 0)
			{
				DLL_Telas_Comuns.Caixa_de_Mensagem.Atencao(this, "Não pode ser emitida NFe nem NFCe a frente da data atual, acerte a data e tente novamente!");
				notAhead = false;
			}
			// Both checks always run, and each one shows its own warning. An emission dated
			// tomorrow with the exit dated today produces two messages and returns false.
			bool notAfterExit = true;
			comparison = emissionDatePicker.Value.CompareTo(exitDatePicker.Value);
			if (comparison > 0)
			{
				DLL_Telas_Comuns.Caixa_de_Mensagem.Atencao(this, "Não pode ser emitida NFe com data de emissão a frente da data de saída!");
				notAfterExit = false;
			}
			// Both results are combined only after every warning has been shown.
			if (notAfterExit & notAhead)
			{
				return true;
			}
			return false;
		}
	}
}
