using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DAO_SQLite.Conexao;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Answers the dialogs the program opens, as a person would: each expected dialog in turn, found
    /// by its title or type, gets its action. A dialog nobody expects is noted and closed; Conferir
    /// fails on it, on an action that threw and on an expected dialog that never came.
    /// </summary>
    public sealed class Robo : IDisposable
    {
        readonly List<KeyValuePair<Func<Form, bool>, Action<Form>>> fila = new List<KeyValuePair<Func<Form, bool>, Action<Form>>>();
        readonly HashSet<Form> tratados = new HashSet<Form>();
        readonly Timer relogio = new Timer { Interval = 40 };
        public readonly List<string> Vistos = new List<string>();
        int espera;

        public Robo()
        {
            relogio.Tick += (o, e) => Agir();
            relogio.Start();
        }

        public Robo Quando(string titulo, Action<Form> acao)
        {
            return Quando(f => f.Text == titulo || f.Text.StartsWith(titulo), acao);
        }

        public Robo Quando<T>(Action<T> acao) where T : Form
        {
            return Quando(f => f is T, f => acao((T)f));
        }

        public Robo Quando(Func<Form, bool> quem, Action<Form> acao)
        {
            fila.Add(new KeyValuePair<Func<Form, bool>, Action<Form>>(quem, acao));
            return this;
        }

        /// <summary>Answers a message box with the button of that text (OK, Yes, No).</summary>
        public Robo Responder(string titulo, string botao = "OK")
        {
            return Quando(titulo, f => Apertar(f, botao));
        }

        /// <summary>Throws when an action threw, a dialog came that nobody expected, or an expected one never came.</summary>
        public void Conferir()
        {
            var falhas = Vistos.Where(v => v.StartsWith("erro: ") || v.StartsWith("inesperado ")).ToList();
            if (fila.Count > 0) falhas.Add(fila.Count + " diálogo(s) esperado(s) não vieram.");
            Assert.True(falhas.Count == 0, string.Join("\n", falhas));
        }

        void Agir()
        {
            // A dialog can be shown again (common dialogs reuse their form): a hidden one counts as new.
            tratados.RemoveWhere(f => f.IsDisposed || !f.Visible);
            var tela = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Visible && f.Modal && !tratados.Contains(f));
            if (tela == null) return;
            var passo = fila.FirstOrDefault(p => p.Key(tela));
            if (passo.Key != null)
            {
                espera = 0;
                tratados.Add(tela);
                fila.Remove(passo);
                Vistos.Add(tela.Text + ": " + Texto(tela));
                // Run after this tick, so a dialog that the action opens gets its own ticks.
                tela.BeginInvoke(new Action(() =>
                {
                    try { passo.Value(tela); }
                    catch (Exception ex) { Vistos.Add("erro: " + ex); tela.Close(); }
                }));
            }
            else if (++espera > 50)
            {
                espera = 0;
                tratados.Add(tela);
                Vistos.Add("inesperado " + tela.Text + ": " + Texto(tela));
                tela.Close();
            }
        }

        /// <summary>The text a message box shows.</summary>
        public static string Texto(Form tela)
        {
            var campo = tela.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return campo != null ? (string)campo.GetValue(tela) : string.Join(" ", Todos(tela).OfType<Label>().Select(l => l.Text));
        }

        public static IEnumerable<Control> Todos(Control pai)
        {
            foreach (Control c in pai.Controls)
            {
                yield return c;
                foreach (var filho in Todos(c)) yield return filho;
            }
        }

        public static void Apertar(Form tela, string botao)
        {
            var alvo = Todos(tela).OfType<Button>().First(b => b.Text.Replace("&", "") == botao || b.Name == botao);
            alvo.PerformClick();
        }

        public void Dispose()
        {
            relogio.Stop();
            relogio.Dispose();
        }
    }

    /// <summary>
    /// A test's own working folder with a new database, the session files in the temp folder reset,
    /// and helpers that drive controls as a person would.
    /// </summary>
    public abstract class Teste_Base : IDisposable
    {
        protected readonly string Pasta;
        protected readonly Robo Robo = new Robo();
        readonly string anterior = Environment.CurrentDirectory;
        static readonly string Saida = Path.GetDirectoryName(new Uri(typeof(Teste_Base).Assembly.CodeBase).LocalPath);
        /// <summary>The program's output folder, its working folder when started.</summary>
        protected static readonly string Saida_Programa = Path.GetFullPath(Path.Combine(Saida, "../../../../out/app"));

        protected Teste_Base()
        {
            Pasta = Path.Combine(Path.GetTempPath(), "nfe_teste_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Pasta);
            Environment.CurrentDirectory = Pasta;
            File.Copy(Path.Combine(Saida_Programa, "Emissor_NFe.exe"), Path.Combine(Pasta, "Emissor_NFe.exe"));
            File.Delete(Path.Combine(Path.GetTempPath(), "tmp.tmp"));
            File.Delete(Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT"));
            Conexao_SQLite.Verificar_Base_Dados();
            new Persistencia_Municipio().Gravar_Municipio("3550308", "São Paulo", "SP");
            new Persistencia_Municipio().Gravar_Municipio("3304557", "Rio de Janeiro", "RJ");
        }

        /// <summary>Registers a company and writes its id to the session file.</summary>
        protected XMLEmitenteTO Empresa(string cnpj = "11222333000181")
        {
            var empresa = new XMLEmitenteTO { xNome = "EMPRESA TESTE LTDA", xFant = "Loja Teste", CNPJ = cnpj, IE = "111222333444", CRT = "1", xLgr = "Rua A", nro = "10",
                xBairro = "Centro", cMun = "3550308", xMun = "São Paulo", UF = "SP", cUF = "35", CEP = "01001000", Aliquota_PIS = 0.65m, Aliquota_COFINS = 3m };
            new Persistencia_Empresa().Gravar_Empresa(empresa);
            File.WriteAllText(Path.Combine(Path.GetTempPath(), "NFE_ID_EMPRESA.TXT"), empresa.Id_Empresa.ToString());
            return empresa;
        }

        protected XMLDestinatarioTO Pessoa(string codigo = "1", string uf = "SP", string cpf = "", string cnpj = "44555666000199", string cep = "20040002")
        {
            var pessoa = new XMLDestinatarioTO { Codigo_Pessoa = codigo, xNome = "CLIENTE " + codigo, CNPJ = cnpj, CPF = cpf, xLgr = "Av. B", nro = "200", xBairro = "Centro",
                cMun = uf == "SP" ? "3550308" : "3304557", xMun = uf == "SP" ? "São Paulo" : "Rio de Janeiro", UF = uf, CEP = cep, email = "cliente" + codigo + "@example.com" };
            new Persistencia_Pessoa().Gravar_Pessoa(pessoa);
            return pessoa;
        }

        protected XMLProdutoTO Item(string codigo = "P1", string ncm = "22021000", decimal preco = 10m)
        {
            var item = new XMLProdutoTO { cProd = codigo, xProd = "PRODUTO " + codigo, NCM = ncm, uCom = "UN", vUnCom = preco, CFOP = "5102", CST = "102", CST_PIS = "01", CST_COFINS = "01" };
            new Persistencia_Item().Gravar_Produto(item);
            return item;
        }

        /// <summary>The main form as the program builds it: the IBPT question answered, the municipality import closed.</summary>
        protected Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida Tela_Principal(string ibpt = "Yes")
        {
            Robo.Responder("Pergunta", ibpt);
            if (ibpt == "No")
            {
                Robo.Quando<DLL_Telas_Comuns.Tela_Importar_IBPT>(t => t.Close());
                Robo.Quando<DLL_Telas_Comuns.Tela_Importar_Municipio>(t => t.Close());
            }
            var tela = new Projeto_Teste.Telas.Tela_Gerar_Editar_Nota_Fiscal_Saida();
            tela.Show();
            Application.DoEvents();
            return tela;
        }

        /// <summary>Types into a registration screen's fields, given as "field=value".</summary>
        protected static void Preencher(Form tela, params string[] campos)
        {
            foreach (var campo in campos)
                tela.Controls.Find("txt_" + campo.Split('=')[0], true)[0].Text = campo.Split('=')[1];
        }

        /// <summary>Picks a UF and one of its municipalities on a registration screen.</summary>
        protected static void Municipio(Form tela, string uf, string municipio)
        {
            ((ComboBox)tela.Controls.Find("cmb_UF", true)[0]).SelectedItem = uf;
            var cmb_xMun = (ComboBox)tela.Controls.Find("cmb_xMun", true)[0];
            cmb_xMun.SelectedIndex = cmb_xMun.Items.Cast<KeyValuePair<string, string>>().ToList().FindIndex(m => m.Value == municipio);
        }

        public static T Controle<T>(object tela, string nome)
        {
            return (T)tela.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(tela);
        }

        public static object Chamar(object alvo, string metodo, params object[] argumentos)
        {
            return alvo.GetType().GetMethods(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).First(m => m.Name == metodo && m.GetParameters().Length == argumentos.Length).Invoke(alvo, argumentos);
        }

        /// <summary>Raises a control's protected event method, as the keyboard or mouse would.</summary>
        public static void Evento(Control controle, string metodo, EventArgs argumentos)
        {
            controle.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance, null, new[] { argumentos.GetType() }, null).Invoke(controle, new object[] { argumentos });
        }

        /// <summary>Types as the keyboard does: each key's press events, its character taken unless a handler refuses it.</summary>
        public static void Teclar(TextBox caixa, string texto)
        {
            caixa.Focus();
            caixa.Text = "";
            foreach (char c in texto)
            {
                var tecla = new KeyPressEventArgs(c);
                Evento(caixa, "OnKeyPress", tecla);
                if (!tecla.Handled && !caixa.ReadOnly) caixa.AppendText(c.ToString());
                Evento(caixa, "OnKeyUp", new KeyEventArgs(char.IsDigit(c) ? Keys.D0 + (c - '0') : Keys.A));
            }
        }

        /// <summary>Types into a box: its text, then the key events of the last key.</summary>
        public static void Digitar(Control caixa, string texto, Keys tecla = Keys.None)
        {
            caixa.Focus();
            caixa.Text = texto;
            if (tecla == Keys.None) tecla = texto.Length > 0 && char.IsDigit(texto[texto.Length - 1]) ? Keys.D0 + (texto[texto.Length - 1] - '0') : Keys.A;
            Evento(caixa, "OnKeyUp", new KeyEventArgs(tecla));
        }

        public static void Enter(Control caixa)
        {
            Evento(caixa, "OnKeyDown", new KeyEventArgs(Keys.Enter));
            Evento(caixa, "OnKeyPress", new KeyPressEventArgs('\r'));
            Evento(caixa, "OnKeyUp", new KeyEventArgs(Keys.Enter));
        }

        public static void Sair(Control caixa)
        {
            Evento(caixa, "OnLeave", EventArgs.Empty);
        }

        public static void Clicar(object tela, string botao)
        {
            Controle<Button>(tela, botao).PerformClick();
            Application.DoEvents();
        }

        public static void Menu(object tela, string item)
        {
            Controle<ToolStripMenuItem>(tela, item).PerformClick();
            Application.DoEvents();
        }

        public virtual void Dispose()
        {
            foreach (var tela in Application.OpenForms.Cast<Form>().ToList())
            {
                tela.Visible = false;
                tela.Dispose();
            }
            Robo.Dispose();
            // Only the emitters this test's program started, from its own folder.
            foreach (var emissor in System.Diagnostics.Process.GetProcessesByName("Emissor_NFe"))
                try { if (emissor.MainModule.FileName == Path.Combine(Pasta, "Emissor_NFe.exe")) emissor.Kill(); }
                catch (Exception) { }
            Environment.CurrentDirectory = anterior;
            Robo.Conferir();
        }
    }
}
