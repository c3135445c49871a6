/*
 * Windows Forms screens that send one note to the SEFAZ web service: emission, cancellation and
 * the correction letter. Tela_Servico_NFe holds the note, a persistence object and the cStat,
 * xMotivo and nProt of the last reply. Each subclass calls a web service method, passes the reply
 * text to Ler_Retorno, and then checks cStat before writing anything to the note or the database.
 * Emission and the correction letter start as soon as the form is shown. Cancellation waits for
 * its button and first checks the justification. Events are built by Evento from the note's key,
 * so the key must already exist.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml.Linq;
using DAO_SQLite;
using DAO_SQLite.Nota_XML;
using DAO_SQLite.Persistencia;
using DLL_Telas_Comuns;

namespace XmlNFe.Telas
{
    /// <summary>Sends XML to the SEFAZ web service and reads its answer (cStat, xMotivo, nProt).</summary>
    public abstract class Tela_Servico_NFe : Tela_Simples
    {
        /// <summary>
        /// The note this screen works on; subclasses change its fields in place before handing it
        /// to persistencia.
        /// </summary>
        protected readonly XML_NotaTO nota;
        protected readonly Persistencia_Nota_Fiscal_Saida persistencia = new Persistencia_Nota_Fiscal_Saida();
        /// <summary>
        /// Start empty and are overwritten by every Ler_Retorno, so subclasses read them right
        /// after the call they belong to.
        /// </summary>
        protected string cStat = "", xMotivo = "", nProt = "";

        /// <summary>
        /// The title becomes, for example, "Emissão - NF-e 123"; nota is read here before the body
        /// runs.
        /// </summary>
        protected Tela_Servico_NFe(string titulo, XML_NotaTO nota) : base(titulo + " - NF-e " + nota.nNF, "")
        {
            this.nota = nota;
            Botao("btn_fechar", "Fechar", Close);
        }

        /// <summary>
        /// Parses the reply and reads cStat, xMotivo and nProt only as direct children of its root;
        /// a reply that is not XML throws from Parse. The label shows "cStat - xMotivo", plus a
        /// protocol line when nProt is not empty.
        /// </summary>
        protected void Ler_Retorno(string retorno)
        {
            var xml = XElement.Parse(retorno);
            cStat = (string)xml.Element("cStat");
            xMotivo = (string)xml.Element("xMotivo");
            nProt = (string)xml.Element("nProt");
            lbl_texto.Text = cStat + " - " + xMotivo + (nProt != "" ? Environment.NewLine + "Protocolo: " + nProt : "");
        }

        /// <summary>
        /// The Id is "ID" + event type + key + a two-digit sequence; for example, type "110111"
        /// with sequence 1 gives "ID110111" + key + "01". cOrgao is the key's first two digits,
        /// which is the cUF part in Gerar_Chave. tpAmb is 2 in homologation and 1 otherwise. The
        /// detalhe elements follow descEvento inside detEvento.
        /// </summary>
        protected XElement Evento(string tipo, int sequencia, string descricao, params XElement[] detalhe)
        {
            XNamespace ns = XML_NFe.Ns;
            return new XElement(ns + "evento", new XAttribute("versao", "1.00"), new XElement(ns + "infEvento",
                new XAttribute("Id", "ID" + tipo + nota.Chave + sequencia.ToString("00")), new XElement(ns + "cOrgao", nota.Chave.Substring(0, 2)),
                new XElement(ns + "tpAmb", Sessao.Modo_Homologacao ? "2" : "1"), new XElement(ns + "CNPJ", nota.emitente.CNPJ), new XElement(ns + "chNFe", nota.Chave),
                new XElement(ns + "dhEvento", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")), new XElement(ns + "tpEvento", tipo), new XElement(ns + "nSeqEvento", sequencia),
                new XElement(ns + "verEvento", "1.00"), new XElement(ns + "detEvento", new XAttribute("versao", "1.00"), new XElement(ns + "descEvento", descricao), detalhe)));
        }
    }

    /// <summary>
    /// Emits the note when shown: the access key, the NF-e XML, authorization by SEFAZ; on
    /// authorization stores key, protocol, issued flag and the XML with its protocol. A rejection is
    /// shown and nothing is marked issued.
    /// </summary>
    public class Tela_Emissao_NFe : Tela_Servico_NFe
    {
        public Tela_Emissao_NFe(XML_NotaTO nota) : base("Emissão", nota)
        {
            // Emission starts when the form is first displayed, so the label already exists to
            // show the result.
            Shown += (o, e) => Emitir();
        }

        void Emitir()
        {
            try
            {
                // A note with Id_Nota 0 takes its Id_Nota from the record returned by
                // Obter_Nota_Fiscal_Saida before anything is generated.
                if (nota.Id_Nota == 0) nota.Id_Nota = persistencia.Obter_Nota_Fiscal_Saida(nota).Id_Nota;
                // Set before Gerar_XML, which copies tpAmb into ide.
                nota.tpAmb = Sessao.Modo_Homologacao ? "2" : "1";
                // Must come before Gerar_XML, which uses the cNF, cDV and Chave set here.
                XML_NFe.Gerar_Chave(nota);
                XDocument xml = XML_NFe.Gerar_XML(nota);
                Ler_Retorno(new SEFAZ.Web_Service_NFe().Autorizar(xml.ToString()));
                // Only "100" goes on; any other status leaves the reply on screen, and nothing is
                // stored.
                if (cStat != "100") return;
                XNamespace ns = XML_NFe.Ns;
                // Wraps the sent NFe root together with a protNFe built from this reply's values
                // and the current time.
                var processada = new XDocument(new XElement(ns + "nfeProc", new XAttribute("versao", "4.00"), xml.Root,
                    new XElement(ns + "protNFe", new XAttribute("versao", "4.00"), new XElement(ns + "infProt", new XElement(ns + "tpAmb", nota.tpAmb),
                        new XElement(ns + "chNFe", nota.Chave), new XElement(ns + "dhRecbto", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:sszzz")), new XElement(ns + "nProt", nProt),
                        new XElement(ns + "cStat", cStat), new XElement(ns + "xMotivo", xMotivo)))));
                nota.nProt = nProt;
                // The result is stored as UTF-8 bytes of the unindented XML.
                nota.Bytes_XML_Emissao = Encoding.UTF8.GetBytes(processada.Declaration + processada.ToString(SaveOptions.DisableFormatting));
                persistencia.Gravar_Autorizacao(nota);
                lbl_texto.Text += Environment.NewLine + "Chave: " + nota.Chave;
            }
            catch (Exception ex)
            {
                // Errors from key, XML, web service or persistence all end here and replace the
                // label text; nothing is rethrown.
                lbl_texto.Text = "Erro na emissão: " + ex.Message;
            }
        }
    }

    /// <summary>Cancels an authorized note with a justification of 15 to 255 characters.</summary>
    public class Tela_Cancelamento_NFe : Tela_Servico_NFe
    {
        readonly TextBox txt_justificativa;

        public Tela_Cancelamento_NFe(XML_NotaTO nota) : base("Cancelamento", nota)
        {
            // Shows the stored key and authorization protocol before anything is sent.
            lbl_texto.Text = "Chave: " + nota.Chave + Environment.NewLine + "Protocolo: " + nota.nProt;
            txt_justificativa = Campo("Justificativa (15 a 255 caracteres):", new TextBox { Name = "txt_justificativa", Width = 500, Multiline = true, Height = 60 });
            Botao("btn_cancelar_nfe", "Cancelar NF-e", Cancelar);
        }

        void Cancelar()
        {
            string justificativa = txt_justificativa.Text.Trim();
            // The length is measured after Trim, so 14 characters padded with spaces is still
            // refused.
            if (justificativa.Length < 15 || justificativa.Length > 255)
            {
                Caixa_de_Mensagem.Atencao(this, "A justificativa deve ter de 15 a 255 caracteres.");
                return;
            }
            XNamespace ns = XML_NFe.Ns;
            // The sequence is always 1; the authorization nProt and the justification go into
            // detEvento.
            Ler_Retorno(new SEFAZ.Web_Service_NFe().Registrar_Evento(Evento("110111", 1, "Cancelamento", new XElement(ns + "nProt", nota.nProt), new XElement(ns + "xJust", justificativa)).ToString()));
            // Only "135" stores the cancellation; otherwise the form stays open and shows the
            // reply.
            if (cStat != "135") return;
            // The protocol of the cancellation event, kept apart from the note's authorization
            // nProt.
            nota.nProt_Cancelamento = nProt;
            persistencia.Gravar_Cancelamento(nota);
            Caixa_de_Mensagem.Sucesso(this, "NF-e cancelada. Protocolo: " + nProt);
            Close();
        }
    }

    /// <summary>
    /// Sends the note's Carta_Correcao_Temp when shown; on success stores it as sent with its id,
    /// protocol, status and reason; on rejection stores status and reason and leaves it unsent.
    /// </summary>
    public class Tela_Carta_Correcao : Tela_Servico_NFe
    {
        public Tela_Carta_Correcao(XML_NotaTO nota) : base("Carta de Correção", nota)
        {
            Shown += (o, e) => Transmitir();
        }

        void Transmitir()
        {
            // The letter is changed in place and saved through the note.
            var carta = nota.Carta_Correcao_Temp;
            XNamespace ns = XML_NFe.Ns;
            // The sequence comes from the letter; xCondUso is a fixed text sent with every letter.
            Ler_Retorno(new SEFAZ.Web_Service_NFe().Registrar_Evento(Evento("110110", carta.nSeqEvento, "Carta de Correcao", new XElement(ns + "xCorrecao", carta.xCorrecao),
                new XElement(ns + "xCondUso", "A Carta de Correcao e disciplinada pelo paragrafo 1o-A do art. 7o do Convenio S/N, de 15 de dezembro de 1970.")).ToString()));
            // Status and reason are recorded whether the event was accepted or not.
            carta.Retorno_CCe_cStat = cStat;
            carta.Retorno_CCe_xMotivo = xMotivo;
            if (cStat == "135")
            {
                carta.CCe_Emitida = "S";
                // Repeats the Id that Evento built for this same event.
                carta.ID_CCe = "ID110110" + nota.Chave + carta.nSeqEvento.ToString("00");
                carta.Retorno_CCe_nProt = nProt;
            }
            // Runs on both outcomes; there is no try here, so a web service or parse error escapes
            // the Shown handler and nothing is saved.
            persistencia.Gravar_CCe(nota);
        }
    }
}
