/*
 * Moves product data between XMLProdutoTO objects and the item-entry controls of the
 * output-invoice form, and keeps the note totals in step with the Products list. A product reaches
 * LoadProductIntoForm either directly or through SearchAndSelectProduct, which opens a search
 * dialog first. The loader fills the code, tax and value fields, taking defaults from form state
 * such as the purpose combo, the Products list and Issuer. RefreshTotals renumbers and relists
 * every product, sums the ones flagged for the total, and locks the note header while any product
 * exists. The two remove methods drop one selected reference row and then refresh the save-note
 * button.
 */
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;
using MetroFramework.Forms;
using System;
using System.Windows.Forms;

namespace Projeto_Teste.Telas
{
    public partial class Tela_Gerar_Editar_Nota_Fiscal_Saida : MetroForm
    {
        /// <summary>
        /// Fills the item editor from one product. When cProd is null or empty, it only resets the
        /// tax tab to the first page.
        /// </summary>
        private void LoadProductIntoForm(XMLProdutoTO product)
        {
            taxTabs.SelectedIndex = 0;

            if (String.IsNullOrEmpty(product.cProd))
                return;

            // Checks whether cProd equals a zero-padded three-digit code from "001" to "019"; for
            // example, i = 7 gives "007". On a match the destination indicator is forced to "1".
            // With purpose index 3, the check below therefore sets the CFOP to "5656".
            for (var i = 1; i < 20; i += 1)
            {
                if (product.cProd == i.ToString().PadLeft(3, '0'))
                {
                    this.DestinationIndicatorBox.Text = "1";

                    if (this.PurposeCombo.SelectedIndex == 3)
                    {
                        if (String.IsNullOrEmpty(product.cProdANP))
                        {
                            DLL_Telas_Comuns.Caixa_de_Mensagem.Atencao(this, "Forneça os dados do combustível manualmente.");
                            // With purpose index 3 and no cProdANP, the user is warned, New Item is
                            // clicked and the method returns before any other field is loaded.
                            this.ButtonNewItem.PerformClick();
                            return;
                        }

                        if (DestinationIndicatorBox.Text == "1")
                            this.CfopBox.Text = "5656";
                        else
                            this.CfopBox.Text = "6656";
                    }

                    break;
                }
            }

            // A zero or negative nItem leaves the item number box with its previous text.
            if (product.nItem > 0)
                this.ItemNumberBox.Text = product.nItem.ToString();

            this.ProductCode.Text = product.cProd;
            // The code box and the lookup button are disabled, so the loaded product's code cannot
            // be changed while the item is edited.
            this.ProductCode.Enabled = false;
            this.ButtonLookup.Enabled = false;

            this.ProductNameLabel.Text = product.xProd;

            // The approximate federal and state tax rates are looked up by NCM. With an empty NCM
            // they keep their previous values.
            if (!String.IsNullOrEmpty(product.NCM))
            {
                this.FederalTaxRate = ibptPersistence.Imposto_Aproximado_IBPT_Federal(product.NCM);
                this.StateTaxRate = ibptPersistence.Imposto_Aproximado_IBPT_Estadual(product.NCM);
            }

            // CFOP precedence: the product's own CFOP comes first, then the first listed product's
            // CFOP. Otherwise, for purposes other than index 3, the default is 5102 when the
            // indicator is "1" and 6102 when it is not. With purpose 3 and no products, the box
            // keeps whatever was set earlier.
            if (!String.IsNullOrEmpty(product.CFOP))
                this.CfopBox.Text = product.CFOP;
            else if (this.Products.Count > 0)
            {
                try { this.CfopBox.Text = this.Products[0].CFOP; }
                catch { }
            }
            else
            {
                if (this.PurposeCombo.SelectedIndex != 3)
                {
                    if (this.DestinationIndicatorBox.Text == "1")
                        this.CfopBox.Text = "5102";
                    else
                        this.CfopBox.Text = "6102";
                }
            }

            // An empty indTot becomes "1", the value RefreshTotals requires before it counts an
            // item.
            this.TotalIndicatorBox.Text = String.IsNullOrEmpty(product.indTot) ? "1" : product.indTot;
            this.NcmBox.Text = product.NCM;
            this.CestBox.Text = product.CEST;
            this.AnpCodeBox.Text = product.cProdANP;
            this.AnpDescriptionBox.Text = product.descANP;
            this.EanBox.Text = String.IsNullOrEmpty(product.cEAN) ? "SEM GTIN" : product.cEAN;
            this.CstPisBox.Text = product.CST_PIS;
            this.PisBaseBox.Text = product.vBC_PIS.ToString("0.00");

            // With PIS CST "07" the rate box is left untouched. Otherwise a positive product rate
            // is shown and stored in pisRate; a zero rate shows the issuer's default without
            // changing pisRate.
            if (product.CST_PIS != "07")
                if (product.pPIS_PIS > 0)
                {
                    this.PisRateBox.Text = product.pPIS_PIS.ToString("0.00");
                    this.pisRate = product.pPIS_PIS;
                }
                else
                    this.PisRateBox.Text = this.Issuer.Aliquota_PIS.ToString("0.00");

            this.PisValueBox.Text = product.vPIS_PIS.ToString("0.00");
            this.CstCofinsBox.Text = product.CST_COFINS;
            this.CofinsBaseBox.Text = product.vBC_COFINS.ToString("0.00");

            // Same rule as PIS: CST "07" skips the rate, and a zero rate falls back to the
            // issuer's COFINS rate.
            if (product.CST_COFINS != "07")
                if (product.pCOFINS_COFINS > 0)
                {
                    this.CofinsRateBox.Text = product.pCOFINS_COFINS.ToString("0.00");
                    this.cofinsRate = product.pCOFINS_COFINS;
                }
                else
                    this.CofinsRateBox.Text = this.Issuer.Aliquota_COFINS.ToString("0.00");

            this.CofinsValueBox.Text = product.vCOFINS_COFINS.ToString("0.00");

            // An empty ICMS CST defaults to "101".
            if (String.IsNullOrEmpty(product.CST))
                this.IcmsCstBox.Text = "101";
            else
                this.IcmsCstBox.Text = product.CST;

            this.QuantityBox.Text = product.qCom.ToString();
            this.unitPriceTextBox.Text = product.vUnCom.ToString();
            // Subtotal is product value + freight + insurance + other + ICMS-ST − discount. For
            // example, 100 + 10 + 0 + 5 + 0 − 15 gives "100.00". RefreshTotals uses the same
            // formula for vNF.
            this.SubtotalBox.Text = (product.vProd + product.vFrete + product.vSeg + product.vOutro + product.vICMSST - product.vDesc).ToString("0.00");
            this.ItemTotalValueLabel.Text = SubtotalBox.Text;
            this.TotalTaxBox.Text = product.vTotTrib.ToString("0.00");
            this.OtherValueBox.Text = product.vOutro.ToString();
            this.Discount.Text = product.vDesc.ToString();
            this.FreightValueBox.Text = product.vFrete.ToString();

            // These checkboxes are only ever set here, never cleared. The value boxes below are
            // filled in either case.
            if ((product.vICMS > 0) || (product.pICMS > 0) || (product.vBC > 0))
                this.CheckIcms.Checked = true;

            this.IcmsBaseBox.Text = product.vBC.ToString("0.00");
            this.IcmsRateBox.Text = product.pICMS.ToString("0.00");
            this.IcmsValue.Text = product.vICMS.ToString("0.00");
            this.ReductionBaseRateBox.Text = product.pRedBC.ToString("0.00");

            if ((product.vICMSST > 0) || (product.pICMSST > 0) || (product.vBCST > 0))
                this.CheckIcmsSt.Checked = true;

            this.MvaStBox.Text = product.pMVAST.ToString("0.00");
            this.IcmsStBaseBox.Text = product.vBCST.ToString("0.00");
            this.IcmsStRateBox.Text = product.pICMSST.ToString("0.00");
            this.IcmsStValueBox.Text = product.vICMSST.ToString("0.00");
            this.ModBcBox.Text = product.modBC;
            this.ModBcStBox.Text = product.modBCST;

            // Retention fields are filled only when a retained or destination ST base is positive.
            if ((product.vBCSTRet > 0) || (product.vBCSTDest > 0))
            {
                this.CheckIcmsStRetention.Checked = true;
                this.IcmsStRetBaseBox.Text = product.vBCSTRet.ToString("0.00");
                this.IcmsStRetValueBox.Text = product.vICMSSTRet.ToString("0.00");
                this.IcmsStDestBaseBox.Text = product.vBCSTDest.ToString("0.00");
                this.IcmsStDestValueBox.Text = product.vICMSSTDest.ToString("0.00");
            }

            // Save Item is shown and enabled only when the purpose index is 1.
            if(this.PurposeCombo.SelectedIndex == 1)
            {
                this.ButtonSaveItem.Enabled = true;
                this.ButtonSaveItem.Visible = true;
            }
        }

        /// <summary>
        /// Rebuilds the item list and recomputes the note totals from Products.
        /// </summary>
        private void RefreshTotals()
        {
            this.itemsListView.Items.Clear();

            decimal vOutro = 0, vProd = 0, vNF = 0, vTotTrib = 0, vDesc = 0, vPIS = 0, vCOFINS = 0;

            var i = 0;

            foreach (var item in this.Products)
            {
                i += 1;
                // Items are renumbered from 1 on each refresh, so removing one leaves no gap in
                // the numbering.
                item.nItem = i;

                AddProductItem(item);

                // Only items with indTot "1" enter the totals; the others are still listed. vOutro
                // groups insurance, freight, other charges and ICMS-ST.
                if (item.indTot == "1")
                {
                    vPIS += item.vPIS_PIS;
                    vCOFINS += item.vCOFINS_COFINS;

                    vTotTrib += item.vTotTrib;
                    vDesc += item.vDesc;
                    vOutro += (item.vSeg + item.vFrete + item.vOutro + item.vICMSST);

                    vProd += item.vProd;
                    vNF += (item.vProd + item.vSeg + item.vFrete + item.vOutro + item.vICMSST - item.vDesc);
                }
            }

            this.pisTotalBox.Text = vPIS.ToString("0.00");
            this.cofinsTotalBox.Text = vCOFINS.ToString("0.00");
            this.taxesTotalBox.Text = vTotTrib.ToString("0.00");
            this.discountTotalLabel.Text = $"{vDesc:0.00}";
            this.otherTotalLabel.Text = $"{vOutro:0.00}";
            this.productsTotalLabel.Text = $"{vProd:0.00}";
            this.TotalLabel.Text = $"{vNF:0.00}";

            // The payment amount follows the note total, except for proportional billing, where it
            // is reset to "0.00".
            if (this.PaymentTypeBox.Text != "Faturada proporcionalmente")
                this.PaymentAmountBox.Text = this.TotalLabel.Text;
            else
                this.PaymentAmountBox.Text = "0.00";

            // Destination, document type and purpose are locked while items exist, and unlocked
            // again once the list is empty.
            if(this.Products.Count > 0)
            {
                this.destinationButton.Enabled = false;
                this.documentTypeButton.Enabled = false;
                this.PurposeCombo.Enabled = false;
            }
            else
            {
                this.destinationButton.Enabled = true;
                this.documentTypeButton.Enabled = true;
                this.PurposeCombo.Enabled = true;
            }
        }

        /// <summary>
        /// Shows the item search dialog modally and reads its selected product after the dialog
        /// closes.
        /// </summary>
        private void SearchAndSelectProduct()
        {
            var product = new XMLProdutoTO();

            using (var searchScreen = new Tela_Pesquisa_Item())
            {
                searchScreen.ShowDialog();
                product = searchScreen.ProdutoSelecionado;
                searchScreen.Close();
            }

            // A selected product with an empty code loads nothing.
            if (product.cProd != "")
                LoadProductIntoForm(product);
        }

        private void RemoveCouponReference()
        {
            if (this.CouponReferencesList.SelectedItems.Count > 0)
            {
                // Only the first selected row is removed; the save button is updated even when
                // nothing is selected.
                var i = this.CouponReferencesList.SelectedIndices[0];
                this.CouponReferencesList.Items.RemoveAt(i);
            }

            this.UpdateSaveNoteButton();
        }

        /// <summary>
        /// Removes the first selected referenced key, if any. The save-note button is refreshed
        /// whether or not a row was removed.
        /// </summary>
        private void RemoveReferencedKey()
        {
            if (this.referenceKeysListView.SelectedItems.Count > 0)
            {
                var i = this.referenceKeysListView.SelectedIndices[0];
                this.referenceKeysListView.Items.RemoveAt(i);
            }

            this.UpdateSaveNoteButton();
        }
    }
}
