using System.Windows.Forms;
using DLL_Telas_Comuns;
using Projeto_Teste.Telas;

namespace Tests
{
    /// <summary>Drives the main form as a person would, to fill and save notes.</summary>
    public abstract class Teste_Nota : Teste_Base
    {
        protected Tela_Gerar_Editar_Nota_Fiscal_Saida tela;

        protected Tela_Gerar_Editar_Nota_Fiscal_Saida Abrir()
        {
            Empresa();
            Pessoa("1");
            Pessoa("2", "RJ");
            Item("P1");
            tela = Tela_Principal();
            return tela;
        }

        protected T C<T>(string nome) => Controle<T>(tela, nome);

        protected decimal Valor(string nome) => decimal.Parse(Controle<Control>(tela, nome).Text);

        protected void Destinatario(string codigo)
        {
            Digitar(C<TextBox>("recipientCodeBox"), codigo);
            Enter(C<TextBox>("recipientCodeBox"));
        }

        /// <summary>Starts a new item (the button's caption is a hidden string, so the first click only resets it).</summary>
        protected void Novo_Item(string codigo)
        {
            Clicar(tela, "ButtonNewItem");
            if (!C<TextBox>("ProductCode").Enabled) Clicar(tela, "ButtonNewItem");
            Digitar(C<TextBox>("ProductCode"), codigo);
            Evento(C<TextBox>("ProductCode"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
        }

        /// <summary>Types the quantity as the keyboard does, leaves the box and saves the item.</summary>
        protected void Gravar_Item(string quantidade)
        {
            Teclar(C<TextBox>("QuantityBox"), quantidade);
            Sair(C<TextBox>("QuantityBox"));
            Clicar(tela, "ButtonSaveItem");
        }

        protected static void Selecionar(ListView lista, int indice)
        {
            lista.SelectedItems.Clear();
            lista.Items[indice].Selected = true;
            lista.FocusedItem = lista.Items[indice];
        }

        /// <summary>Recipient 1, carrier 2 with its plate, item P1 (quantity 2), saved as a new note.</summary>
        protected void Gravar_Nova_Nota(System.Action depois_do_destinatario = null)
        {
            Destinatario("1");
            depois_do_destinatario?.Invoke();
            Novo_Item("P1");
            Gravar_Item("2");
            Robo.Quando<Tela_Pesquisa_Pessoa>(t => { Controle<TextBox>(t, "txt_filtro").Text = "CLIENTE 2"; Enter(Controle<DataGridView>(t, "grd_registros")); });
            C<TabControl>("NoteTabs").SelectedIndex = 2;
            Clicar(tela, "searchCarrierButton");
            C<MaskedTextBox>("VehiclePlateBox").Text = "ABC1D23";
            C<TextBox>("VolumeBox").Text = "3";
            Robo.Responder("Sucesso");
            Clicar(tela, "SaveNoteButton");
        }
    }
}
