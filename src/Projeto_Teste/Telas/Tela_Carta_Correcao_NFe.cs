/*
 * A Windows Forms screen that manages the electronic correction letters for one invoice passed in
 * by the caller. Each time the list is loaded, the invoice's letters are reloaded from the
 * persistence class into both the grid and the invoice object's list. Include, remove and transmit
 * all act on that list and then reload it. Selecting a row decides which buttons are visible and
 * fills the text box. Transmitting opens a separate modal screen and refreshes the list after it
 * closes.
 */
namespace Projeto_Teste.Telas
{
    using DAO_SQLite.Dados.Objetos;
    using DAO_SQLite.Nota_XML;
    using DAO_SQLite.Persistencia;
    using DLL_Telas_Comuns;
    using MetroFramework.Forms;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class Tela_Carta_Correcao_NFe : MetroForm
    {
        /// <summary>
        /// Created in the constructor and used for every read, insert and delete of the invoice's
        /// correction letters.
        /// </summary>
        private Persistencia_Nota_Fiscal_Saida persistencia_Nota;
        /// <summary>
        /// The invoice being edited; its lstCCe list and Carta_Correcao_Temp slot are shared with
        /// the persistence calls and with the transmit screen.
        /// </summary>
        private XML_NotaTO nota;
        private IContainer components;
        private MetroFramework.Controls.MetroGrid grid_Lista_Carta_Correcao;
        private Button btn_Incluir_Lista;
        private Button btn_Remover_carta;
        private TextBox txt_Correcao;
        private Label lbl_Correcao;
        private Button btn_transmitir;
        private Label lbl_msg;
        private Label lbl_msg_retorno;
        private DataGridViewTextBoxColumn col_nSeqEvento;
        private DataGridViewTextBoxColumn col_CCe;
        private DataGridViewTextBoxColumn col_xCorrecao;
        private DataGridViewTextBoxColumn col_id_cce;
        private DataGridViewTextBoxColumn col_nProt;
        private DataGridViewTextBoxColumn col_cStat;
        private DataGridViewTextBoxColumn col_xMotivo;

        /// <summary>
        /// Order matters: the controls must exist and the persistence object must be created before
        /// Listar_Cartas_Correcao fills the grid and toggles buttons.
        /// </summary>
        public Tela_Carta_Correcao_NFe(XML_NotaTO nota_Temp)
        {
            this.components = null;
            this.nota = nota_Temp;
            this.InitializeComponent();
            this.persistencia_Nota = new Persistencia_Nota_Fiscal_Saida();
            this.Listar_Cartas_Correcao();
        }

        /// <summary>
        /// Rebuilds the grid from storage and stores the fetched list back on the invoice, so later
        /// handlers look letters up in nota.lstCCe. Transmit and remove start hidden. If any letter
        /// has CCe_Emitida "S", the Include button and the text box are turned off; otherwise both
        /// stay on. A load failure shows an error box and leaves the grid empty.
        /// </summary>
        private void Listar_Cartas_Correcao()
        {
            if (this.grid_Lista_Carta_Correcao.Rows.Count > 0)
            {
                this.grid_Lista_Carta_Correcao.Rows.Clear();
            }
            bool permitir_Inclusao = true;
            this.btn_Remover_carta.Visible = false;
            this.btn_transmitir.Visible = false;
            try
            {
                this.nota.lstCCe = this.persistencia_Nota.Lista_CCe(this.nota);
                foreach (Carta_Correcao_TO current in this.nota.lstCCe)
                {
                    // Cell order must match the column order built in InitializeComponent. Other
                    // handlers read sequence from index 0 and status text from index 1, and
                    // compare that text with "NÃO ENVIADA".
                    this.grid_Lista_Carta_Correcao.Rows.Add(new object[] { current.nSeqEvento, (current.CCe_Emitida == "N") ? "NÃO ENVIADA" : "ENVIADA", current.xCorrecao, current.ID_CCe, current.Retorno_CCe_nProt, current.Retorno_CCe_cStat, current.Retorno_CCe_xMotivo });
                    if (current.CCe_Emitida == "S")
                    {
                        permitir_Inclusao = false;
                        this.btn_Remover_carta.Visible = true;
                    }
                }
                this.btn_Incluir_Lista.Visible = permitir_Inclusao;
                this.txt_Correcao.Enabled = permitir_Inclusao;
            }
            catch (Exception exception)
            {
                Caixa_de_Mensagem.Erro(this, "Erro ao lista carta de correção. " + exception.Message);
            }
        }

        /// <summary>
        /// Cleans the text box contents before saving. Some symbols are deleted, others become a
        /// space, and line breaks become spaces before a final trim. Internal runs of spaces are
        /// not collapsed. For example, "Peso: 1.500kg" becomes "Peso 1500kg" and "a/b" becomes "a
        /// b".
        /// </summary>
        private string Remover_Caracteres_Especiais()
        {
            string texto = this.txt_Correcao.Text;
            texto = texto.Replace("-", "");
            texto = texto.Replace("_", "");
            texto = texto.Replace("+", "");
            texto = texto.Replace(".", "");
            texto = texto.Replace(",", "");
            texto = texto.Replace(";", "");
            texto = texto.Replace(":", "");
            texto = texto.Replace("|", "");
            texto = texto.Replace("(", "");
            texto = texto.Replace(")", "");
            texto = texto.Replace("*", "");
            texto = texto.Replace("&", "");
            texto = texto.Replace("¨", "");
            texto = texto.Replace("%", "");
            texto = texto.Replace("$", "");
            texto = texto.Replace("#", "");
            texto = texto.Replace("@", "");
            texto = texto.Replace("!", "");
            texto = texto.Replace("?", "");
            texto = texto.Replace("°", "");
            texto = texto.Replace("ª", "");
            texto = texto.Replace("º", "");
            texto = texto.Replace("~", " ");
            texto = texto.Replace("^", " ");
            texto = texto.Replace("<", " ");
            texto = texto.Replace(">", " ");
            texto = texto.Replace("[", " ");
            texto = texto.Replace("]", " ");
            texto = texto.Replace("{", " ");
            texto = texto.Replace("}", " ");
            texto = texto.Replace("=", " ");
            texto = texto.Replace(@"\", " ");
            texto = texto.Replace("/", " ");
            return texto.Replace(Environment.NewLine, " ").Trim();
        }

        /// <summary>
        /// The 10-character minimum is checked on the cleaned text, so symbols that were stripped
        /// do not count. The new sequence number is the count of the loaded list plus one: with two
        /// letters listed, the new one gets 3. It is saved as not sent ("N"), and the list is then
        /// reloaded.
        /// </summary>
        private void btn_Incluir_Lista_Click(object sender, EventArgs e)
        {
            string correcao = this.Remover_Caracteres_Especiais();
            if (correcao.Length >= 10)
            {
                int nSeqEvento = this.nota.lstCCe.Count + 1;
                this.nota.Carta_Correcao_Temp = new Carta_Correcao_TO();
                this.nota.Carta_Correcao_Temp.nSeqEvento = nSeqEvento;
                this.nota.Carta_Correcao_Temp.xCorrecao = correcao;
                this.nota.Carta_Correcao_Temp.CCe_Emitida = "N";
                this.persistencia_Nota.Gravar_CCe(this.nota);
                Caixa_de_Mensagem.Informacao(this, "A Carta de Correção foi incluída na lista de envio!");
                this.Listar_Cartas_Correcao();
            }
            else
            {
                Caixa_de_Mensagem.Informacao(this, "A Carta de Correção não pode ser gravada com menos de 10 caracteres!");
            }
        }

        /// <summary>
        /// Acts only when the selected row shows "NÃO ENVIADA". The grid's sequence number is
        /// copied into the invoice's temporary letter, which the delete call uses to pick the
        /// record. The list is reloaded whether the delete succeeds or fails.
        /// </summary>
        private void btn_Remover_carta_Click(object sender, EventArgs e)
        {
            DataGridViewRow row = this.grid_Lista_Carta_Correcao.SelectedRows[0];
            string situacao = row.Cells[1].Value.ToString();
            string nSeqEvento = row.Cells[0].Value.ToString();
            if (situacao == "NÃO ENVIADA")
            {
                try
                {
                    this.nota.Carta_Correcao_Temp.nSeqEvento = Convert.ToInt32(nSeqEvento);
                    this.persistencia_Nota.Deletar_Carta_Correcao_nSeqEvento(this.nota);
                    this.Listar_Cartas_Correcao();
                }
                catch (Exception exception)
                {
                    Caixa_de_Mensagem.Erro(this, "Erro ao remover carta de correção. " + exception.Message);
                    this.Listar_Cartas_Correcao();
                }
            }
        }

        /// <summary>
        /// Negative row indexes are ignored. Unsent rows show the transmit and remove buttons, and
        /// sent rows hide them. The letter's text is then looked up by sequence number in
        /// nota.lstCCe and copied into the text box. Any exception here is silently ignored.
        /// </summary>
        private void grid_Lista_Carta_Correcao_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex > -1)
            {
                try
                {
                    DataGridViewRow row = this.grid_Lista_Carta_Correcao.Rows[e.RowIndex];
                    string situacao = row.Cells[1].Value.ToString();
                    string nSeqEvento = row.Cells[0].Value.ToString();
                    if (situacao == "NÃO ENVIADA")
                    {
                        this.btn_transmitir.Visible = true;
                        this.btn_Remover_carta.Visible = true;
                    }
                    else
                    {
                        this.btn_Remover_carta.Visible = false;
                        this.btn_transmitir.Visible = false;
                    }
                    foreach (Carta_Correcao_TO to in this.nota.lstCCe)
                    {
                        if (to.nSeqEvento == Convert.ToInt32(nSeqEvento))
                        {
                            this.txt_Correcao.Text = to.xCorrecao;
                            return;
                        }
                    }
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Only an unsent selected row is handled. The matching letter becomes the invoice's
        /// temporary letter before the user confirms, and the other screen receives the whole
        /// invoice. This form is hidden while that modal screen is open, then shown again and
        /// reloaded so the grid picks up any new status or protocol.
        /// </summary>
        private void btn_transmitir_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = this.grid_Lista_Carta_Correcao.SelectedRows[0];
                string situacao = row.Cells[1].Value.ToString();
                string nSeqEvento = row.Cells[0].Value.ToString();
                if (situacao == "NÃO ENVIADA")
                {
                    foreach (Carta_Correcao_TO current in this.nota.lstCCe)
                    {
                        if (current.nSeqEvento == Convert.ToInt32(nSeqEvento))
                        {
                            this.nota.Carta_Correcao_Temp = current;
                            DialogResult result = Caixa_de_Mensagem.Pergunta(this, "Deseja corrigir a Carta de Correção selecionada?");
                            if (result == DialogResult.Yes)
                            {
                                this.Visible = false;
                                using (XmlNFe.Telas.Tela_Carta_Correcao tela = new XmlNFe.Telas.Tela_Carta_Correcao(this.nota))
                                {
                                    tela.ShowDialog();
                                }
                                this.Visible = true;
                                this.Listar_Cartas_Correcao();
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exception)
            {
                Caixa_de_Mensagem.Erro(this, "Erro ao transmitir carta de correção. " + exception.Message);
            }
        }

        /// <summary>
        /// Runs after the constructor, so this title replaces the generic text set in
        /// InitializeComponent and includes the invoice number.
        /// </summary>
        private void Tela_Carta_Correcao_NFe_Load(object sender, EventArgs e)
        {
            this.Text = "Carta de Correção Eletrônica - Nota Fiscal Nº " + this.nota.nNF;
            this.Refresh();
        }

        /// <summary>
        /// Disposes the designer container only when disposing from code, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a read-only, full-row-select grid with seven columns, and a multiline
        /// text box limited to 550 characters that starts disabled until the list is loaded. Its
        /// icon and a label's text come from the form's resources. The column order here defines
        /// the cell indexes read by the handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle style = new DataGridViewCellStyle();
            DataGridViewCellStyle style2 = new DataGridViewCellStyle();
            DataGridViewCellStyle style3 = new DataGridViewCellStyle();
            ComponentResourceManager manager = new ComponentResourceManager(typeof(Tela_Carta_Correcao_NFe));
            this.grid_Lista_Carta_Correcao = new MetroFramework.Controls.MetroGrid();
            this.btn_Incluir_Lista = new Button();
            this.btn_Remover_carta = new Button();
            this.txt_Correcao = new TextBox();
            this.lbl_Correcao = new Label();
            this.btn_transmitir = new Button();
            this.lbl_msg = new Label();
            this.lbl_msg_retorno = new Label();
            this.col_nSeqEvento = new DataGridViewTextBoxColumn();
            this.col_CCe = new DataGridViewTextBoxColumn();
            this.col_xCorrecao = new DataGridViewTextBoxColumn();
            this.col_id_cce = new DataGridViewTextBoxColumn();
            this.col_nProt = new DataGridViewTextBoxColumn();
            this.col_cStat = new DataGridViewTextBoxColumn();
            this.col_xMotivo = new DataGridViewTextBoxColumn();
            ((ISupportInitialize) this.grid_Lista_Carta_Correcao).BeginInit();
            this.SuspendLayout();
            this.grid_Lista_Carta_Correcao.AllowUserToAddRows = false;
            this.grid_Lista_Carta_Correcao.AllowUserToDeleteRows = false;
            this.grid_Lista_Carta_Correcao.AllowUserToResizeRows = false;
            this.grid_Lista_Carta_Correcao.BackgroundColor = Color.FromArgb(255, 255, 255);
            this.grid_Lista_Carta_Correcao.BorderStyle = BorderStyle.None;
            this.grid_Lista_Carta_Correcao.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.grid_Lista_Carta_Correcao.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style.BackColor = Color.FromArgb(0, 174, 219);
            style.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            style.ForeColor = Color.FromArgb(255, 255, 255);
            style.SelectionBackColor = Color.FromArgb(0, 198, 247);
            style.SelectionForeColor = Color.FromArgb(17, 17, 17);
            style.WrapMode = DataGridViewTriState.True;
            this.grid_Lista_Carta_Correcao.ColumnHeadersDefaultCellStyle = style;
            this.grid_Lista_Carta_Correcao.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grid_Lista_Carta_Correcao.Columns.AddRange(new DataGridViewColumn[] { this.col_nSeqEvento, this.col_CCe, this.col_xCorrecao, this.col_id_cce, this.col_nProt, this.col_cStat, this.col_xMotivo });
            style2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style2.BackColor = Color.FromArgb(255, 255, 255);
            style2.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            style2.ForeColor = Color.Black;
            style2.SelectionBackColor = Color.FromArgb(0, 198, 247);
            style2.SelectionForeColor = Color.Black;
            style2.WrapMode = DataGridViewTriState.False;
            this.grid_Lista_Carta_Correcao.DefaultCellStyle = style2;
            this.grid_Lista_Carta_Correcao.EnableHeadersVisualStyles = false;
            this.grid_Lista_Carta_Correcao.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            this.grid_Lista_Carta_Correcao.GridColor = Color.FromArgb(255, 255, 255);
            this.grid_Lista_Carta_Correcao.Location = new Point(23, 63);
            this.grid_Lista_Carta_Correcao.Name = "grid_Lista_Carta_Correcao";
            this.grid_Lista_Carta_Correcao.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            style3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            style3.BackColor = Color.FromArgb(0, 174, 219);
            style3.Font = new Font("Tahoma", 11f, FontStyle.Regular, GraphicsUnit.Pixel);
            style3.ForeColor = Color.FromArgb(255, 255, 255);
            style3.SelectionBackColor = Color.FromArgb(0, 198, 247);
            style3.SelectionForeColor = Color.FromArgb(17, 17, 17);
            style3.WrapMode = DataGridViewTriState.True;
            this.grid_Lista_Carta_Correcao.RowHeadersDefaultCellStyle = style3;
            this.grid_Lista_Carta_Correcao.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.grid_Lista_Carta_Correcao.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid_Lista_Carta_Correcao.Size = new Size(763, 118);
            this.grid_Lista_Carta_Correcao.TabIndex = 11;
            this.grid_Lista_Carta_Correcao.RowEnter += new DataGridViewCellEventHandler(this.grid_Lista_Carta_Correcao_RowEnter);
            this.btn_Incluir_Lista.Location = new Point(23, 309);
            this.btn_Incluir_Lista.Name = "btn_Incluir_Lista";
            this.btn_Incluir_Lista.Size = new Size(117, 31);
            this.btn_Incluir_Lista.TabIndex = 12;
            this.btn_Incluir_Lista.Text = "Incluir";
            this.btn_Incluir_Lista.UseVisualStyleBackColor = true;
            this.btn_Incluir_Lista.Click += new EventHandler(this.btn_Incluir_Lista_Click);
            this.btn_Remover_carta.Location = new Point(146, 309);
            this.btn_Remover_carta.Name = "btn_Remover_carta";
            this.btn_Remover_carta.Size = new Size(117, 31);
            this.btn_Remover_carta.TabIndex = 12;
            this.btn_Remover_carta.Text = "Remover";
            this.btn_Remover_carta.UseVisualStyleBackColor = true;
            this.btn_Remover_carta.Click += new EventHandler(this.btn_Remover_carta_Click);
            this.txt_Correcao.Enabled = false;
            this.txt_Correcao.Location = new Point(23, 204);
            this.txt_Correcao.MaxLength = 550;
            this.txt_Correcao.Multiline = true;
            this.txt_Correcao.Name = "txt_Correcao";
            this.txt_Correcao.Size = new Size(763, 99);
            this.txt_Correcao.TabIndex = 13;
            this.lbl_Correcao.AutoSize = true;
            this.lbl_Correcao.Location = new Point(20, 184);
            this.lbl_Correcao.Name = "lbl_Correcao";
            this.lbl_Correcao.Size = new Size(147, 17);
            this.lbl_Correcao.TabIndex = 14;
            this.lbl_Correcao.Text = "Descrição da Correção (Máx. 550):";
            this.btn_transmitir.Font = new Font("Tahoma", 10f, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.btn_transmitir.Location = new Point(562, 309);
            this.btn_transmitir.Name = "btn_transmitir";
            this.btn_transmitir.Size = new Size(224, 31);
            this.btn_transmitir.TabIndex = 12;
            this.btn_transmitir.Text = "Transmitir lista selecionada";
            this.btn_transmitir.UseVisualStyleBackColor = true;
            this.btn_transmitir.Click += new EventHandler(this.btn_transmitir_Click);
            this.lbl_msg.AutoSize = true;
            this.lbl_msg.Location = new Point(20, 366);
            this.lbl_msg.Name = "lbl_msg";
            this.lbl_msg.Size = new Size(127, 17);
            this.lbl_msg.TabIndex = 14;
            this.lbl_msg.Text = "MENSAGEM DA RECEITA";
            this.lbl_msg_retorno.BackColor = Color.White;
            this.lbl_msg_retorno.ForeColor = Color.Red;
            this.lbl_msg_retorno.Location = new Point(20, 393);
            this.lbl_msg_retorno.Name = "lbl_msg_retorno";
            this.lbl_msg_retorno.Size = new Size(766, 97);
            this.lbl_msg_retorno.TabIndex = 14;
            this.lbl_msg_retorno.Text = manager.GetString("lbl_msg_retorno.Text");
            this.col_nSeqEvento.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_nSeqEvento.HeaderText = "Seq. do Evento";
            this.col_nSeqEvento.Name = "col_nSeqEvento";
            this.col_nSeqEvento.ReadOnly = true;
            this.col_nSeqEvento.Width = 65;
            this.col_CCe.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_CCe.HeaderText = "CCe Emitida";
            this.col_CCe.Name = "col_CCe";
            this.col_CCe.ReadOnly = true;
            this.col_CCe.Width = 98;
            this.col_xCorrecao.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_xCorrecao.HeaderText = "Correção";
            this.col_xCorrecao.Name = "col_xCorrecao";
            this.col_xCorrecao.ReadOnly = true;
            this.col_xCorrecao.Width = 123;
            this.col_id_cce.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_id_cce.HeaderText = "ID CCe";
            this.col_id_cce.Name = "col_id_cce";
            this.col_id_cce.ReadOnly = true;
            this.col_id_cce.Width = 58;
            this.col_nProt.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_nProt.HeaderText = "Protocolo";
            this.col_nProt.Name = "col_nProt";
            this.col_nProt.ReadOnly = true;
            this.col_nProt.Width = 80;
            this.col_cStat.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_cStat.HeaderText = "Código";
            this.col_cStat.Name = "col_cStat";
            this.col_cStat.ReadOnly = true;
            this.col_cStat.Width = 55;
            this.col_xMotivo.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            this.col_xMotivo.HeaderText = "Mensagem";
            this.col_xMotivo.Name = "Mensagem";
            this.col_xMotivo.ReadOnly = true;
            this.col_xMotivo.Width = 71;
            this.AutoScaleMode = AutoScaleMode.None;
            this.ClientSize = new Size(809, 507);
            this.Controls.Add(this.lbl_msg_retorno);
            this.Controls.Add(this.lbl_msg);
            this.Controls.Add(this.lbl_Correcao);
            this.Controls.Add(this.txt_Correcao);
            this.Controls.Add(this.btn_transmitir);
            this.Controls.Add(this.btn_Remover_carta);
            this.Controls.Add(this.btn_Incluir_Lista);
            this.Controls.Add(this.grid_Lista_Carta_Correcao);
            this.Font = new Font("Tahoma", 10f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Icon = (Icon) manager.GetObject("$this.Icon");
            this.MaximizeBox = false;
            this.Name = "frm_Lista_Carta_Correcao";
            this.Resizable = false;
            this.Text = "Lista de Carta de Correção Eletrônica";
            this.Load += new EventHandler(this.Tela_Carta_Correcao_NFe_Load);
            ((ISupportInitialize) this.grid_Lista_Carta_Correcao).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
