// Stand-in for the tax authority's (SEFAZ) NF-e web services, which can't be had here: a small
// working replacement that the emission screens call where a real client would post to the web
// service. It checks what it receives and computes every answer from it: authorization of an NF-e
// (the access key's 44 digits and check digit, the key against the XML's fields, the items, the
// recipient) with a protocol number it generates, and the cancellation (110111) and correction
// letter (110110) events for a key it authorized before. No signature is checked: no certificate
// exists here. The keys it authorized and their events are kept in SEFAZ_NFe.txt in the working
// folder.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace SEFAZ
{
    public class Web_Service_NFe
    {
        public const string Arquivo = "SEFAZ_NFe.txt";

        static string[][] Registros()
        {
            return File.Exists(Arquivo) ? File.ReadAllLines(Arquivo).Select(l => l.Split(';')).ToArray() : new string[0][];
        }

        static string Texto(XElement pai, string nome)
        {
            var e = pai == null ? null : pai.Descendants().FirstOrDefault(d => d.Name.LocalName == nome);
            return e == null ? "" : e.Value;
        }

        /// <summary>The next protocol: 1, the UF code, the year, a sequence of 10 digits.</summary>
        static string Protocolo(string cUF)
        {
            return "1" + cUF.PadLeft(2, '0') + DateTime.Now.ToString("yy") + (Registros().Length + 1).ToString().PadLeft(10, '0');
        }

        static string Digito(string chave43)
        {
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            return (soma % 11 < 2 ? 0 : 11 - soma % 11).ToString();
        }

        static string Retorno(string raiz, string cStat, string xMotivo, string chave, string nProt)
        {
            return new XElement(raiz, new XElement("cStat", cStat), new XElement("xMotivo", xMotivo), new XElement("chNFe", chave),
                new XElement("dhRecbto", DateTime.Now.ToString("yyyy-MM-ddTHH:mm:ss")), new XElement("nProt", nProt)).ToString();
        }

        /// <summary>Authorizes an NF-e: answers retEnviNFe with cStat 100 and nProt, or a rejection with its reason.</summary>
        public string Autorizar(string xmlNFe)
        {
            XElement inf;
            try { inf = XDocument.Parse(xmlNFe).Descendants().First(e => e.Name.LocalName == "infNFe"); }
            catch (Exception) { return Retorno("retEnviNFe", "215", "Rejeição: Falha no schema XML", "", ""); }
            string chave = ((string)inf.Attribute("Id") ?? "").Replace("NFe", "");
            if (chave.Length != 44 || !chave.All(char.IsDigit))
                return Retorno("retEnviNFe", "236", "Rejeição: Chave de Acesso inválida (não tem 44 dígitos)", chave, "");
            if (Digito(chave.Substring(0, 43)) != chave.Substring(43))
                return Retorno("retEnviNFe", "236", "Rejeição: Chave de Acesso com dígito verificador inválido", chave, "");
            XElement ide = inf.Elements().FirstOrDefault(e => e.Name.LocalName == "ide"), emit = inf.Elements().FirstOrDefault(e => e.Name.LocalName == "emit");
            DateTime emissao;
            string esperada = DateTime.TryParse(Texto(ide, "dhEmi"), CultureInfo.InvariantCulture, DateTimeStyles.None, out emissao)
                ? Texto(ide, "cUF").PadLeft(2, '0') + emissao.ToString("yyMM") + Texto(emit, "CNPJ").PadLeft(14, '0') + Texto(ide, "mod") + Texto(ide, "serie").PadLeft(3, '0')
                  + Texto(ide, "nNF").PadLeft(9, '0') + Texto(ide, "tpEmis") + Texto(ide, "cNF").PadLeft(8, '0') + Texto(ide, "cDV") : "";
            if (esperada != chave)
                return Retorno("retEnviNFe", "502", "Rejeição: Erro na Chave de Acesso - Campo Id não corresponde à concatenação dos campos correspondentes", chave, "");
            if (!inf.Elements().Any(e => e.Name.LocalName == "det"))
                return Retorno("retEnviNFe", "225", "Rejeição: Falha no Schema XML da NF-e (nenhum item informado)", chave, "");
            XElement dest = inf.Elements().FirstOrDefault(e => e.Name.LocalName == "dest");
            if (Texto(ide, "mod") == "55" && (dest == null || Texto(dest, "CNPJ") == "" && Texto(dest, "CPF") == "" || Texto(dest, "xNome") == ""))
                return Retorno("retEnviNFe", "225", "Rejeição: Falha no Schema XML da NF-e (destinatário sem CNPJ/CPF ou nome)", chave, "");
            var anterior = Registros().FirstOrDefault(r => r[0] == "NFe" && r[1] == chave);
            if (anterior != null)
                return Retorno("retEnviNFe", "204", "Rejeição: Duplicidade de NF-e [nProt:" + anterior[2] + "]", chave, "");
            string nProt = Protocolo(Texto(ide, "cUF"));
            File.AppendAllLines(Arquivo, new[] { string.Join(";", "NFe", chave, nProt) });
            return Retorno("retEnviNFe", "100", "Autorizado o uso da NF-e", chave, nProt);
        }

        /// <summary>
        /// Registers an event (110111 cancellation, 110110 correction letter) for a key it
        /// authorized: answers retEvento with cStat 135 and nProt, or a rejection with its reason.
        /// </summary>
        public string Registrar_Evento(string xmlEvento)
        {
            XElement inf;
            try { inf = XDocument.Parse(xmlEvento).Descendants().First(e => e.Name.LocalName == "infEvento"); }
            catch (Exception) { return Retorno("retEvento", "215", "Rejeição: Falha no schema XML", "", ""); }
            string chave = Texto(inf, "chNFe"), tipo = Texto(inf, "tpEvento"), seq = Texto(inf, "nSeqEvento");
            var registros = Registros();
            var nfe = registros.FirstOrDefault(r => r[0] == "NFe" && r[1] == chave);
            if (nfe == null)
                return Retorno("retEvento", "217", "Rejeição: NF-e não consta na base de dados da SEFAZ", chave, "");
            if (registros.Any(r => r[0] == "110111" && r[1] == chave))
                return Retorno("retEvento", "218", "Rejeição: NF-e já está cancelada na base de dados da SEFAZ", chave, "");
            if (tipo == "110111")
            {
                if (Texto(inf, "nProt") != nfe[2])
                    return Retorno("retEvento", "222", "Rejeição: Protocolo de Autorização de Uso difere do cadastrado", chave, "");
                int tamanho = Texto(inf, "xJust").Trim().Length;
                if (tamanho < 15 || tamanho > 255)
                    return Retorno("retEvento", "225", "Rejeição: Falha no Schema XML do evento (justificativa de 15 a 255 caracteres)", chave, "");
            }
            else if (tipo == "110110")
            {
                int tamanho = Texto(inf, "xCorrecao").Trim().Length;
                if (tamanho < 15 || tamanho > 1000)
                    return Retorno("retEvento", "225", "Rejeição: Falha no Schema XML do evento (correção de 15 a 1000 caracteres)", chave, "");
                if (registros.Any(r => r[0] == tipo && r[1] == chave && r[3] == seq))
                    return Retorno("retEvento", "573", "Rejeição: Duplicidade de Evento", chave, "");
            }
            else
                return Retorno("retEvento", "490", "Rejeição: Tipo do evento inválido", chave, "");
            string nProt = Protocolo(chave.Substring(0, 2));
            File.AppendAllLines(Arquivo, new[] { string.Join(";", tipo, chave, nProt, seq) });
            return Retorno("retEvento", "135", "Evento registrado e vinculado a NF-e", chave, nProt);
        }
    }
}
