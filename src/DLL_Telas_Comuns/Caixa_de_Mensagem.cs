/*
 * Wraps MessageBox in one method per kind of message, each modal to its owner form. Also defines a
 * list dialog that returns the code of the option picked, showing each option as code and text.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DLL_Telas_Comuns
{
    /// <summary>Message boxes, each showing its kind in the title and icon.</summary>
    public static class Caixa_de_Mensagem
    {
        public static void Erro(Form dono, string mensagem)
        {
            MessageBox.Show(dono, mensagem, "Erro", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void Atencao(Form dono, string mensagem)
        {
            MessageBox.Show(dono, mensagem, "Atenção", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void Aviso(Form dono, string mensagem)
        {
            // Exclamation is the same icon as Warning in Windows Forms, so Aviso and Atencao
            // differ only in their title.
            MessageBox.Show(dono, mensagem, "Aviso", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        public static void Sucesso(Form dono, string mensagem)
        {
            // Asterisk is the same icon as Information, so Sucesso and Informacao differ only in
            // their title.
            MessageBox.Show(dono, mensagem, "Sucesso", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        public static void Informacao(Form dono, string mensagem)
        {
            MessageBox.Show(dono, mensagem, "Informação", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>Asks a question; Yes or No.</summary>
        public static DialogResult Pergunta(Form dono, string mensagem)
        {
            // Returns DialogResult.Yes or DialogResult.No; callers compare with Yes.
            return MessageBox.Show(dono, mensagem, "Pergunta", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }
    }

    /// <summary>An option of Tela_de_Escolha: its code and its text.</summary>
    public class Dados_Tela_Opcoes
    {
        public string Codigo;
        public string Descricao;

        public Dados_Tela_Opcoes(string codigo, string descricao)
        {
            Codigo = codigo;
            Descricao = descricao;
        }

        public override string ToString()
        {
            // The list box shows this text, so code "5" with text "X" appears as "5 - X".
            return Codigo + " - " + Descricao;
        }
    }

    /// <summary>Picks one option from a list; Codigo is "" when closed without a choice.</summary>
    public class Tela_de_Escolha : Form
    {
        public string Codigo = "";
        readonly ListBox lst_opcoes = new ListBox { Dock = DockStyle.Fill, Name = "lst_opcoes" };

        public Tela_de_Escolha(List<Dados_Tela_Opcoes> opcoes)
        {
            Text = "Escolha uma opção";
            StartPosition = FormStartPosition.CenterParent;
            Size = new System.Drawing.Size(520, 320);
            // The option objects themselves go into the list, so the selected item can be cast
            // back to read its code.
            lst_opcoes.Items.AddRange(opcoes.ToArray());
            var btn_ok = new Button { Text = "OK", Dock = DockStyle.Bottom, Name = "btn_ok" };
            btn_ok.Click += (o, e) => Escolher();
            lst_opcoes.DoubleClick += (o, e) => Escolher();
            // Enter, a double click and OK all lead to the same choice.
            lst_opcoes.KeyDown += (o, e) => { if (e.KeyCode == Keys.Enter) Escolher(); };
            Controls.Add(lst_opcoes);
            Controls.Add(btn_ok);
        }

        void Escolher()
        {
            var opcao = lst_opcoes.SelectedItem as Dados_Tela_Opcoes;
            // With nothing selected the choice is ignored and the window stays open.
            if (opcao == null) return;
            Codigo = opcao.Codigo;
            // Setting DialogResult closes a form shown with ShowDialog and makes ShowDialog return
            // OK.
            DialogResult = DialogResult.OK;
        }
    }
}
