using System;
using System.Linq;
using MetroFramework.Forms;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        /// <summary>
        /// A CFOP code typed in the nature of operation box is replaced by that CFOP's nature of
        /// operation from the CFOP table; any other text is left as typed.
        /// </summary>
        private void getNatOper_CFOP_Codigo()
        {
            string codigo = OperationNatureBox.Text.Trim();
            string linha = Properties.Resources.Tabela_CFOP.Split('\n').Skip(1).FirstOrDefault(l => l.StartsWith(codigo + ";"));
            if (codigo != "" && linha != null)
                OperationNatureBox.Text = linha.Split(';')[1].Trim();
        }

        private void OnRecipientLabelClick(object sender, EventArgs e)
        {
            SelectRecipient();
        }

        private void OnRecalculateTotalsClick(object sender, EventArgs e)
        {
            RefreshSafely();
        }
    }
}
