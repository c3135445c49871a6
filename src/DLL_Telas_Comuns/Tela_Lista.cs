using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAO_SQLite.Persistencia;

namespace DLL_Telas_Comuns
{
    /// <summary>
    /// Common layout of the search and registration screens: a filter, a grid of the records the
    /// database holds and, on the screens that register, the fields of the record being edited.
    /// Columns and fields are given as "field=Label"; values are read and written by field name.
    /// Choosing a record is a double-click or Enter on the grid.
    /// </summary>
    public abstract class Tela_Lista<T> : Form where T : new()
    {
        protected readonly TextBox txt_filtro = new TextBox { Name = "txt_filtro", Width = 300 };
        protected readonly DataGridView grd_registros = new DataGridView { Name = "grd_registros", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = false, RowHeadersVisible = false, AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill };
        protected readonly FlowLayoutPanel pnl_botoes = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36 };
        protected readonly TableLayoutPanel pnl_campos = new TableLayoutPanel { Dock = DockStyle.Right, Width = 380, ColumnCount = 2, AutoScroll = true, Visible = false };
        protected T Editado = new T();
        readonly string[] colunas;
        readonly Dictionary<string, Control> campos = new Dictionary<string, Control>();
        List<T> registros = new List<T>();

        protected Tela_Lista(string titulo, params string[] colunas)
        {
            this.colunas = colunas;
            Text = titulo;
            Name = GetType().Name;
            StartPosition = FormStartPosition.CenterScreen;
            Size = new Size(1000, 560);
            KeyPreview = true;
            foreach (var coluna in colunas)
                grd_registros.Columns.Add(coluna.Split('=')[0], coluna.Split('=')[1]);
            var pnl_filtro = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 32 };
            pnl_filtro.Controls.Add(new Label { Text = "Filtro:", AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            pnl_filtro.Controls.Add(txt_filtro);
            Controls.Add(grd_registros);
            Controls.Add(pnl_campos);
            Controls.Add(pnl_filtro);
            Controls.Add(pnl_botoes);
            txt_filtro.TextChanged += (o, e) => Filtrar();
            grd_registros.CellDoubleClick += (o, e) => { if (e.RowIndex >= 0) Escolher((T)grd_registros.Rows[e.RowIndex].Tag); };
            grd_registros.KeyDown += (o, e) => { if (e.KeyCode == Keys.Enter && Atual != null) { e.Handled = true; Escolher(Atual); } };
            KeyDown += (o, e) => { if (e.KeyCode == Keys.Escape) Close(); };
            Load += (o, e) => Recarregar();
        }

        protected abstract List<T> Carregar();

        protected virtual void Escolher(T registro)
        {
            Mostrar(registro);
        }

        protected void Recarregar()
        {
            registros = Carregar();
            Filtrar();
        }

        /// <summary>Lists the records with a column that contains the filter text, case ignored.</summary>
        void Filtrar()
        {
            grd_registros.Rows.Clear();
            string filtro = txt_filtro.Text.Trim().ToUpper();
            foreach (var registro in registros)
            {
                var valores = colunas.Select(c => Convert.ToString(Valor(registro, c.Split('=')[0]))).ToArray();
                if (filtro != "" && !valores.Any(v => v.ToUpper().Contains(filtro))) continue;
                grd_registros.Rows[grd_registros.Rows.Add(valores)].Tag = registro;
            }
        }

        /// <summary>The selected record; the default value when none.</summary>
        protected T Atual
        {
            get { return grd_registros.CurrentRow == null ? default(T) : (T)grd_registros.CurrentRow.Tag; }
        }

        protected Button Botao(string nome, string texto, Action acao)
        {
            var botao = new Button { Name = nome, Text = texto, AutoSize = true };
            botao.Click += (o, e) => acao();
            pnl_botoes.Controls.Add(botao);
            return botao;
        }

        static object Valor(object registro, string campo)
        {
            return registro.GetType().GetField(campo).GetValue(registro);
        }

        /// <summary>
        /// Shows the fields to edit. "xMun" becomes a UF list and a list of that UF's
        /// municipalities from the municipality table, which fill UF, cMun, xMun (and cUF).
        /// </summary>
        protected void Campos(params string[] nomes)
        {
            pnl_campos.Visible = true;
            foreach (var nome in nomes)
            {
                string campo = nome.Split('=')[0];
                Control controle;
                if (campo == "xMun")
                {
                    var cmb_UF = new ComboBox { Name = "cmb_UF", DropDownStyle = ComboBoxStyle.DropDownList, Width = 80 };
                    cmb_UF.Items.AddRange(new Persistencia_Municipio().Listar_UF().ToArray());
                    Adicionar("UF", cmb_UF);
                    controle = new ComboBox { Name = "cmb_xMun", DropDownStyle = ComboBoxStyle.DropDownList, Width = 220, DisplayMember = "Value", ValueMember = "Key" };
                    cmb_UF.SelectedIndexChanged += (o, e) => ((ComboBox)controle).DataSource = new Persistencia_Municipio().Listar_Municipios(cmb_UF.Text);
                }
                else
                    controle = new TextBox { Name = "txt_" + campo, Width = 220 };
                controle.Tag = nome.Split('=')[1];
                campos[campo] = controle;
                Adicionar(nome.Split('=')[1], controle);
            }
        }

        void Adicionar(string rotulo, Control controle)
        {
            pnl_campos.Controls.Add(new Label { Text = rotulo, AutoSize = true, Margin = new Padding(3, 6, 3, 0) });
            pnl_campos.Controls.Add(controle);
        }

        /// <summary>Puts the record's values into the fields; it becomes the record being edited.</summary>
        protected void Mostrar(T registro)
        {
            Editado = registro == null ? new T() : registro;
            foreach (var par in campos)
            {
                object valor = Valor(Editado, par.Key);
                if (par.Key == "xMun")
                {
                    var cmb_UF = (ComboBox)Controls.Find("cmb_UF", true)[0];
                    cmb_UF.SelectedItem = Convert.ToString(Valor(Editado, "UF"));
                    ((ComboBox)par.Value).SelectedValue = Convert.ToString(Valor(Editado, "cMun"));
                }
                else
                    par.Value.Text = valor is decimal ? ((decimal)valor).ToString("0.00##") : Convert.ToString(valor);
            }
        }

        /// <summary>
        /// Copies the fields into a copy of the record being edited, which becomes the record being
        /// edited, and returns it; null, after a warning naming the field, when a numeric field holds
        /// something that is not a number. The listed record changes only when reloaded once stored.
        /// </summary>
        protected T Ler()
        {
            var lido = (T)typeof(object).GetMethod("MemberwiseClone", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Editado, null);
            foreach (var par in campos)
            {
                var campo = typeof(T).GetField(par.Key);
                if (par.Key == "xMun")
                {
                    var municipio = ((ComboBox)par.Value).SelectedItem as KeyValuePair<string, string>?;
                    if (municipio == null) continue;
                    typeof(T).GetField("UF").SetValue(lido, Controls.Find("cmb_UF", true)[0].Text);
                    typeof(T).GetField("cMun").SetValue(lido, municipio.Value.Key);
                    campo.SetValue(lido, municipio.Value.Value);
                    var cUF = typeof(T).GetField("cUF");
                    if (cUF != null) cUF.SetValue(lido, municipio.Value.Key.Substring(0, 2));
                }
                else if (campo.FieldType == typeof(string))
                    campo.SetValue(lido, par.Value.Text.Trim());
                else
                {
                    try
                    {
                        campo.SetValue(lido, Convert.ChangeType(par.Value.Text.Trim() == "" ? "0" : par.Value.Text.Trim(), campo.FieldType, CultureInfo.CurrentCulture));
                    }
                    catch (Exception ex) when (ex is FormatException || ex is OverflowException)
                    {
                        Caixa_de_Mensagem.Atencao(this, "O campo " + par.Value.Tag + " deve ser um número.");
                        return default(T);
                    }
                }
            }
            return Editado = lido;
        }
    }
}
