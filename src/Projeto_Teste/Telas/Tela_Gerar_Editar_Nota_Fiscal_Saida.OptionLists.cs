/*
 * Sends clicks from twelve option buttons into modal pick lists. The clicked button's Name is
 * compared against string-table lookups. The matching branch builds a list of key/description
 * pairs, shows it in Tela_de_Escolha and copies the dialog's Codigo into one text box. Some
 * branches then act on the new value: the payment branch fills PaymentAmountBox from TotalLabel,
 * the freight branch may warn and switch NoteTabs, and the branches for CstPisBox and CstCofinsBox
 * run CalculatePisCofins. State is shared with the rest of the form only through these controls,
 * which the branches read and write.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DLL_Telas_Comuns;
using MetroFramework.Forms;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        /// <summary>
        /// One handler serves every option button, so adding a button means wiring its Click here
        /// and adding an else-if branch whose lookup equals the button's Name. Branches are tested
        /// in order, and the first equal name wins. A name that matches no branch makes the click
        /// do nothing.
        /// </summary>
        private void HandleOptionButtonClick(object sender, EventArgs e)
        {
            // The as cast yields null for any sender that is not a Button, and reading Name on the
            // next line would then throw. The handler must therefore be attached only to Button
            // controls.
            Button botao = sender as Button;
            // The button's design-time Name, not its caption, selects the branch. Renaming a
            // button in the designer without changing the matching string-table entry silently
            // disconnects it.
            string nome = botao.Name;

            // String == is an ordinal, case-sensitive comparison, so the lookup must match the
            // Name exactly.
            if (nome == AppResources.StringTable.GetString(16932))
            {
                // Each Dados_Tela_Opcoes pairs a key lookup with a description lookup, and the
                // list order is the order shown in the dialog. This list is held in a local before
                // the dialog is built, while the other branches pass theirs inline; the effect is
                // the same. All lists are rebuilt on every click.
                List<Dados_Tela_Opcoes> lst = new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17656), AppResources.StringTable.GetString(17664)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17684), AppResources.StringTable.GetString(17692)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17708), AppResources.StringTable.GetString(17716)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13044), AppResources.StringTable.GetString(17754)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17790), AppResources.StringTable.GetString(17798)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13974), AppResources.StringTable.GetString(17826)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17862), AppResources.StringTable.GetString(17870)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17900), AppResources.StringTable.GetString(17908)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17938), AppResources.StringTable.GetString(17946)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17982), AppResources.StringTable.GetString(17990)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13260), AppResources.StringTable.GetString(18032)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10736), AppResources.StringTable.GetString(18062))
                };

                // The using block disposes the dialog even if reading Codigo or writing the box
                // throws.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(lst))
                {
                    // ShowDialog blocks until the dialog closes, so Codigo is read only after the
                    // user has finished choosing.
                    Tela.ShowDialog();

                    // The box is overwritten with whatever Codigo holds when the dialog closes;
                    // the code does not test DialogResult first.
                    PaymentTypeBox.Text = Tela.Codigo;

                    // The comparison string is the same lookup as the key of the eleventh option
                    // above. Picking that option sets PaymentAmountBox to a fixed text, and any other
                    // choice, including an empty one, copies TotalLabel. This test must stay after
                    // the assignment to PaymentTypeBox, because it checks the value just written.
                    if (PaymentTypeBox.Text != AppResources.StringTable.GetString(13260))
                        PaymentAmountBox.Text = TotalLabel.Text;
                    else
                        PaymentAmountBox.Text = AppResources.StringTable.GetString(13032);

                    // Close runs on a form that ShowDialog has already returned from, and the end
                    // of the using block disposes it right after.
                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(16990))
            {
                // The same keys, for example 11442 and 10318, appear in several branches with
                // different descriptions. A key alone therefore does not say which list it came
                // from; only the target box does.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(18078)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(18214)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10324), AppResources.StringTable.GetString(18256)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(14648), AppResources.StringTable.GetString(18336)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13544), AppResources.StringTable.GetString(18420)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10756), AppResources.StringTable.GetString(18510)),
                }))
                {
                    Tela.ShowDialog();

                    // Nothing else on the form is updated here, so any later logic must read
                    // PresenceIndicatorBox itself.
                    PresenceIndicatorBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17054))
            {
                // This list has just two entries, and the chosen key goes straight into
                // XmlVersionBox.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(18576), AppResources.StringTable.GetString(18588)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(18614), AppResources.StringTable.GetString(18626)),
                }))
                {
                    Tela.ShowDialog();

                    // Like every branch, this one keeps the same steps in order: build, show, copy
                    // Codigo, close.
                    XmlVersionBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17106))
            {
                // This list offers only two keys, 11442 and 10318.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(380)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(18652)),
                }))
                {
                    Tela.ShowDialog();

                    FinalConsumerBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17168))
            {
                // The last entry's key, lookup 10756, is the one value that the check below treats
                // as needing no warning.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(18688)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(18790)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10324), AppResources.StringTable.GetString(18898)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(14648), AppResources.StringTable.GetString(18988)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(12130), AppResources.StringTable.GetString(19074)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10756), AppResources.StringTable.GetString(19166)),
                }))
                {
                    Tela.ShowDialog();

                    // This assignment must come before the check below, which reads FreightModeBox
                    // rather than the dialog.
                    FreightModeBox.Text = Tela.Codigo;

                    Tela.Close();
                }

                // The warning fires only when the box is not empty and differs from lookup 10756.
                // For example, choosing the first entry (key 11442) warns, but choosing the last
                // entry or leaving the box empty does not. The single & evaluates both
                // comparisons; both are plain string tests, so the result is the same as with &&.
                if (FreightModeBox.Text != AppResources.StringTable.GetString(10756) & FreightModeBox.Text != "")
                {
                    // The warning is owned by this form and shown before the tab changes, so the
                    // user sees it while still on the current tab.
                    Caixa_de_Mensagem.Aviso(this, AppResources.StringTable.GetString(19226));
                    // Index 2 is the third tab page. Reordering or removing pages in NoteTabs
                    // changes which page this opens.
                    NoteTabs.SelectedIndex = 2;
                }
            }
            else if (nome == AppResources.StringTable.GetString(17236))
            {
                // Unlike the other short lists, this one starts at key 10318 and has no 11442
                // entry.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(19370)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10324), AppResources.StringTable.GetString(19406)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(14648), AppResources.StringTable.GetString(19454)),
                }))
                {
                    Tela.ShowDialog();

                    DestinationIndicatorBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17294))
            {
                // This list offers two keys, 11442 and 10318, each with its own description.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(19500)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(19602)),
                }))
                {
                    Tela.ShowDialog();

                    TotalIndicatorBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17370))
            {
                // This list is the same, entry for entry, as the one in the CstCofinsBox branch
                // below. Changing one without the other makes the two pickers offer different
                // codes.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17656), AppResources.StringTable.GetString(19694)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17684), AppResources.StringTable.GetString(19776)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17708), AppResources.StringTable.GetString(19870)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13044), AppResources.StringTable.GetString(20004)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17790), AppResources.StringTable.GetString(20120)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15072), AppResources.StringTable.GetString(20218)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15080), AppResources.StringTable.GetString(20292)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15088), AppResources.StringTable.GetString(20362)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15096), AppResources.StringTable.GetString(20448)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15104), AppResources.StringTable.GetString(20532)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10736), AppResources.StringTable.GetString(20586)),
                }))
                {
                    Tela.ShowDialog();

                    // The code must be in CstPisBox before the recalculation below runs, because
                    // the recalculation runs after the box is written.
                    CstPisBox.Text = Tela.Codigo;

                    Tela.Close();
                }

                // This call sits outside the using block, so it runs after the dialog is disposed.
                // It also runs when the box is left unchanged or empty.
                CalculatePisCofins();
            }
            else if (nome == AppResources.StringTable.GetString(17414))
            {
                // This list repeats the PIS list above exactly, keys and descriptions alike.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17656), AppResources.StringTable.GetString(19694)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17684), AppResources.StringTable.GetString(19776)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17708), AppResources.StringTable.GetString(19870)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13044), AppResources.StringTable.GetString(20004)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(17790), AppResources.StringTable.GetString(20120)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15072), AppResources.StringTable.GetString(20218)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15080), AppResources.StringTable.GetString(20292)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15088), AppResources.StringTable.GetString(20362)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15096), AppResources.StringTable.GetString(20448)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(15104), AppResources.StringTable.GetString(20532)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10736), AppResources.StringTable.GetString(20586)),
                }))
                {
                    Tela.ShowDialog();

                    // Written before CalculatePisCofins for the same reason as in the PIS branch.
                    CstCofinsBox.Text = Tela.Codigo;

                    Tela.Close();
                }

                // The same recalculation is shared by both branches, so changing either code
                // refreshes the values that depend on both.
                CalculatePisCofins();
            }
            else if (nome == AppResources.StringTable.GetString(17464))
            {
                // This list has four keys, and the chosen one is written to ModBcBox without any
                // follow-up step.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(20622)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(20676)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10324), AppResources.StringTable.GetString(20706)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(14648), AppResources.StringTable.GetString(20764)),
                }))
                {
                    Tela.ShowDialog();

                    ModBcBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17524))
            {
                // The fifth entry reuses description lookup 20622, which is also the first
                // description in the ModBcBox list above.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(20802)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(20872)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10324), AppResources.StringTable.GetString(20920)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(14648), AppResources.StringTable.GetString(20968)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(12130), AppResources.StringTable.GetString(20622)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(13544), AppResources.StringTable.GetString(21012)),
                }))
                {
                    Tela.ShowDialog();

                    ModBcStBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
            else if (nome == AppResources.StringTable.GetString(17590))
            {
                // The last branch has a two-entry list, and its result goes only into
                // DocumentTypeBox.
                using (Tela_de_Escolha Tela = new Tela_de_Escolha(new List<Dados_Tela_Opcoes>()
                {
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(11442), AppResources.StringTable.GetString(21042)),
                    new Dados_Tela_Opcoes(AppResources.StringTable.GetString(10318), AppResources.StringTable.GetString(21060)),
                }))
                {
                    Tela.ShowDialog();

                    // No follow-up step runs after this assignment, so nothing else on the form
                    // changes.
                    DocumentTypeBox.Text = Tela.Codigo;

                    Tela.Close();
                }
            }
        }
    }
}
