/*
 * Tela_Simples is a small dialog base that stacks a text label, a panel of fields and a row of
 * buttons; the classes after it build on it with Campo and Botao. Each dialog reports its result
 * in public fields that the caller reads once it closes: an accepted term and CPF, a password
 * check, or counts of imported lines. The settings screen builds one control per column of the
 * settings row, writes them back, then reloads Sessao. The CSV importers read a file when their
 * window first shows and pass each line to a Gravar that stores it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DAO_SQLite.Persistencia;

namespace DLL_Telas_Comuns
{
    /// <summary>A small dialog: a text on top, controls in the middle, buttons below.</summary>
    public class Tela_Simples : Form
    {
        protected readonly Label lbl_texto = new Label { Name = "lbl_texto", Dock = DockStyle.Top, Height = 110, Padding = new Padding(8) };
        protected readonly FlowLayoutPanel pnl_campos = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        protected readonly FlowLayoutPanel pnl_botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };

        public Tela_Simples(string titulo, string texto)
        {
            Text = titulo;
            Name = GetType().Name;
            lbl_texto.Text = texto;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(560, 300);
            // The Fill panel is added first so that the label and the button panel, added after
            // it, take their edges first and the panel fills what is left. A different order can
            // make them overlap.
            Controls.Add(pnl_campos);
            Controls.Add(lbl_texto);
            Controls.Add(pnl_botoes);
        }

        /// <summary>
        /// Buttons flow right to left, so the first one added sits at the right edge:
        /// Tela_Termo_Abertura gets Recusar on the right and Aceitar to its left.
        /// </summary>
        protected Button Botao(string nome, string texto, Action acao)
        {
            var botao = new Button { Name = nome, Text = texto, AutoSize = true };
            botao.Click += (o, e) => acao();
            pnl_botoes.Controls.Add(botao);
            return botao;
        }

        protected T Campo<T>(string rotulo, T controle) where T : Control
        {
            // A null label adds only the control; the settings screen uses this for check boxes,
            // which carry their own text.
            if (rotulo != null) pnl_campos.Controls.Add(new Label { Text = rotulo, AutoSize = true });
            pnl_campos.Controls.Add(controle);
            return controle;
        }
    }

    /// <summary>The terms a blocked company must accept, with the CPF of the person who accepts.</summary>
    public class Tela_Termo_Abertura : Tela_Simples
    {
        public bool Aceito_Termo;
        public string CPF = "";
        readonly TextBox txt_cpf;

        public Tela_Termo_Abertura()
            : base("Termo de Abertura", "Esta empresa só pode gerar notas fiscais depois de aceitar o termo de responsabilidade pela emissão. Para aceitar, informe o CPF do responsável.")
        {
            txt_cpf = Campo("CPF do responsável:", new TextBox { Name = "txt_cpf", Width = 160 });
            // Recusar closes without setting anything, so Aceito_Termo stays false and CPF stays
            // "".
            Botao("btn_recusar", "Recusar", Close);
            Botao("btn_aceitar", "Aceitar", Aceitar);
        }

        /// <summary>Accepts only with a CPF of 11 digits.</summary>
        void Aceitar()
        {
            // Punctuation and spaces are dropped before the length check, so a CPF typed with dots
            // and a dash still gives 11 digits.
            string cpf = new string(txt_cpf.Text.Where(char.IsDigit).ToArray());
            if (cpf.Length != 11)
            {
                Caixa_de_Mensagem.Atencao(this, "Informe um CPF com 11 dígitos.");
                return;
            }
            CPF = cpf;
            Aceito_Termo = true;
            Close();
        }
    }

    /// <summary>Asks for the password kept in the settings (empty on a new database).</summary>
    public class TelaSenha : Tela_Simples
    {
        public bool blnSenhaCorreta;
        readonly TextBox txt_senha;

        public TelaSenha() : base("Senha", "Informe a senha de acesso às configurações.")
        {
            txt_senha = Campo("Senha:", new TextBox { Name = "txt_senha", Width = 200, UseSystemPasswordChar = true });
            // As AcceptButton, Enter in the password box presses OK.
            AcceptButton = Botao("btn_ok", "OK", () =>
            {
                // A plain text comparison with the stored Senha. Closing the window any other way
                // leaves blnSenhaCorreta false.
                blnSenhaCorreta = txt_senha.Text == Convert.ToString(new Persistencia_Configuracoes().Obter_Configuracao()["Senha"]);
                Close();
            });
        }
    }

    /// <summary>Edits the settings row: each setting by its column name; on saving, Sessao takes them.</summary>
    public class Tela_Configuracoes : Tela_Simples
    {
        /// <summary>
        /// campos maps each column name to its control. numeros lists the integer columns shown as
        /// text boxes, which must parse as numbers before saving.
        /// </summary>
        readonly Dictionary<string, Control> campos = new Dictionary<string, Control>();
        readonly List<string> numeros = new List<string>();

        public Tela_Configuracoes() : base("Configurações", "")
        {
            lbl_texto.Height = 0;
            Size = new Size(560, 640);
            foreach (var par in new Persistencia_Configuracoes().Obter_Configuracao())
            {
                // Integer values arrive as long. Those whose name does not start with Numero or
                // Porta become check boxes, ticked when nonzero; all other values become text
                // boxes. Example: Modo_Homologacao 1 is a ticked box, Porta_SMTP 25 is a text box
                // checked as a number, and Servidor_SMTP is a plain text box.
                Control controle = par.Value is long && !par.Key.StartsWith("Numero") && !par.Key.StartsWith("Porta")
                    ? (Control)new CheckBox { Text = par.Key.Replace('_', ' '), Checked = Convert.ToInt64(par.Value) != 0, AutoSize = true }
                    : new TextBox { Text = Convert.ToString(par.Value), Width = 400 };
                // The control's name is the column name, which the save uses as its key.
                controle.Name = par.Key;
                campos[par.Key] = Campo(controle is CheckBox ? null : par.Key.Replace('_', ' '), controle);
                if (par.Value is long && controle is TextBox) numeros.Add(par.Key);
            }
            Botao("btn_cancelar", "Cancelar", Close);
            Botao("btn_gravar", "Gravar", () =>
            {
                long numero;
                // The first integer text box that does not parse stops the save and is named in
                // the message.
                string invalido = numeros.FirstOrDefault(n => !long.TryParse(campos[n].Text.Trim(), out numero));
                if (invalido != null)
                {
                    Caixa_de_Mensagem.Atencao(this, "O campo " + invalido.Replace('_', ' ') + " deve ser um número.");
                    return;
                }
                var persistencia = new Persistencia_Configuracoes();
                // Check boxes go back as 1 or 0 and text boxes as their text; SQLite's INTEGER
                // affinity stores a numeric text such as "25" as an integer.
                persistencia.Gravar_Configuracao(campos.ToDictionary(c => c.Key, c => c.Value is CheckBox ? (object)(((CheckBox)c.Value).Checked ? 1 : 0) : c.Value.Text));
                // Reloads Sessao so the running program uses the new values at once.
                persistencia.Obter_Configuracao_Global();
                Caixa_de_Mensagem.Sucesso(this, "Configurações gravadas.");
                Close();
            });
        }
    }

    /// <summary>Imports a CSV file into a table when shown, and says how many rows it read.</summary>
    public abstract class Tela_Importar_CSV : Tela_Simples
    {
        readonly string caminho;
        public int Importados;
        public int Ignorados;

        protected Tela_Importar_CSV(string titulo, string caminho) : base(titulo, "Importando " + caminho + "...")
        {
            this.caminho = caminho;
            Botao("btn_fechar", "Fechar", Close);
            // Runs on Shown, on the UI thread, so the window appears first but does not respond
            // until the import ends.
            Shown += (o, e) => Importar();
        }

        /// <summary>Stores one line's fields; false when the line is not valid.</summary>
        protected abstract bool Gravar(string[] campos);

        void Importar()
        {
            // The first line is a header and is skipped; blank lines count as neither imported nor
            // ignored.
            foreach (var linha in File.ReadAllLines(caminho).Skip(1).Where(l => l.Trim() != ""))
            {
                bool gravado;
                // Fields are split on ';'. A number that fails to parse counts the line as
                // ignored; any other exception ends the import, with the earlier lines already
                // stored.
                try { gravado = Gravar(linha.Split(';')); }
                catch (FormatException) { gravado = false; }
                if (gravado) Importados++; else Ignorados++;
            }
            // Example: 120 stored and 3 rejected lines give "120 registros importados. 3 linhas
            // inválidas ignoradas."
            lbl_texto.Text = Importados + " registros importados." + (Ignorados > 0 ? " " + Ignorados + " linhas inválidas ignoradas." : "");
        }

        protected static decimal Numero(string texto)
        {
            // Invariant culture, so the decimal separator is a point: "12.5" gives 12.5, and text
            // that is not a number throws FormatException.
            return decimal.Parse(texto.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture);
        }
    }

    /// <summary>IBPT table in IBPT's layout: codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;...</summary>
    public class Tela_Importar_IBPT : Tela_Importar_CSV
    {
        readonly Persistencia_IBPT persistencia = new Persistencia_IBPT();

        public Tela_Importar_IBPT(string caminho) : base("Importar Tabela IBPT", caminho)
        {
        }

        protected override bool Gravar(string[] c)
        {
            // Fewer than eight fields or an empty code rejects the line; fields after the eighth
            // are ignored.
            if (c.Length < 8 || c[0].Trim() == "") return false;
            persistencia.Gravar_IBPT(c[0].Trim(), c[1].Trim(), c[2].Trim(), c[3].Trim(), Numero(c[4]), Numero(c[5]), Numero(c[6]), Numero(c[7]));
            return true;
        }
    }

    /// <summary>Municipality table: IBGE code;name;UF.</summary>
    public class Tela_Importar_Municipio : Tela_Importar_CSV
    {
        readonly Persistencia_Municipio persistencia = new Persistencia_Municipio();

        public Tela_Importar_Municipio(string caminho) : base("Importar Tabela de Municípios", caminho)
        {
        }

        protected override bool Gravar(string[] c)
        {
            // Accepts only a seven-digit code and a two-character UF, stored in upper case, so
            // "sp" becomes "SP". Extra fields are ignored.
            if (c.Length < 3 || c[0].Trim().Length != 7 || !c[0].Trim().All(char.IsDigit) || c[2].Trim().Length != 2) return false;
            persistencia.Gravar_Municipio(c[0].Trim(), c[1].Trim(), c[2].Trim().ToUpper());
            return true;
        }
    }
}

namespace DLL_Telas_Comuns.Tela_de_Aviso
{
    /// <summary>Warns before emitting a note that references other keys; Confirma_Adicionar_Chave is the choice.</summary>
    public class Tela_Aviso_Emitir_NFe_Ref_NFCe : Tela_Simples
    {
        public bool Confirma_Adicionar_Chave;

        public Tela_Aviso_Emitir_NFe_Ref_NFCe(string chaves)
            : base("Aviso", "Esta nota referencia as chaves abaixo. Confira se estão corretas antes de emitir:" + chaves)
        {
            // Filling the form instead of a 110-pixel strip at the top gives a long key list room
            // to show.
            lbl_texto.Dock = DockStyle.Fill;
            Botao("btn_cancelar", "Cancelar", Close);
            // Only Confirmar sets the flag; any other way of closing leaves it false.
            Botao("btn_confirmar", "Confirmar", () => { Confirma_Adicionar_Chave = true; Close(); });
        }
    }

    /// <summary>Confirms adding a referenced key; Confirma_Adicionar_Chave is the choice.</summary>
    public class Tela_Aviso_Adicionar_Ref_NFCe : Tela_Simples
    {
        public bool Confirma_Adicionar_Chave;

        public Tela_Aviso_Adicionar_Ref_NFCe(string chave)
            : base("Aviso", "Adicionar a referência à chave de acesso abaixo?\n" + chave)
        {
            Botao("btn_cancelar", "Cancelar", Close);
            Botao("btn_confirmar", "Confirmar", () => { Confirma_Adicionar_Chave = true; Close(); });
        }
    }

    /// <summary>The notice shown when the main window closes.</summary>
    public class Tela_Fechamento : Tela_Simples
    {
        public Tela_Fechamento()
            : base("Encerrando", "O Gerador de NF-e está sendo encerrado. As notas gravadas ficam disponíveis na próxima abertura.")
        {
            Botao("btn_ok", "OK", Close);
        }
    }
}
