/*
 * Builds the NF-e access key and the layout 4.00 XML from an XML_NotaTO, and reads such XML back
 * into a new note. Gerar_Chave must run before Gerar_XML, because the XML takes cNF, cDV and Chave
 * from it. The writer puts every element in Ns through E, formats decimals with invariant culture
 * through V, and omits optional groups by passing null, which XElement ignores. The reader matches
 * names by local name only, so it does not depend on namespaces. Through T and D, a missing
 * element becomes "" or 0, so a partial document still gives a note, only with blanks.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using DAO_SQLite.Nota_XML;

namespace XmlNFe
{
    /// <summary>The NF-e access key and the NF-e XML (layout 4.00), built from a note and read back.</summary>
    public static class XML_NFe
    {
        /// <summary>
        /// The namespace of every element E builds and of the event elements built in the screens.
        /// </summary>
        public static readonly XNamespace Ns = "http://www.portalfiscal.inf.br/nfe";

        /// <summary>Modulo-11 check digit of the first 43 digits: weights 2..9 from the right; remainder 0 or 1 gives 0.</summary>
        public static string Digito_Verificador(string chave43)
        {
            // The weight starts at 2 on the rightmost digit and cycles through 2..9.
            int soma = 0, peso = 2;
            for (int i = chave43.Length - 1; i >= 0; i--)
            {
                // Each character is used as its digit value.
                soma += (chave43[i] - '0') * peso;
                peso = peso == 9 ? 2 : peso + 1;
            }
            // Example with "1234": 4·2 + 3·3 + 2·4 + 1·5 = 30, 30 % 11 = 8, and the digit is 11 −
            // 8 = 3.
            int resto = soma % 11;
            return (resto < 2 ? 0 : 11 - resto).ToString();
        }

        /// <summary>
        /// Sets the note's code (cNF, when empty), check digit and 44-digit key: cUF, year and month
        /// of emission, CNPJ, model, series, number, emission type, code, check digit.
        /// </summary>
        public static string Gerar_Chave(XML_NotaTO nota)
        {
            // Only an empty code is drawn, so a note that already has cNF keeps the same key when
            // it is made again. Next excludes its upper bound, so the code always has 8 digits.
            if (nota.cNF == "") nota.cNF = new Random().Next(10000000, 99999999).ToString();
            // Parsed with invariant culture; a dhEmi that cannot be parsed throws.
            DateTime emissao = DateTime.Parse(nota.dhEmi, CultureInfo.InvariantCulture);
            // The widths are 2+4+14+2+3+9+1+8 = 43. An empty mod becomes "55" and an empty tpEmis
            // becomes "1". PadLeft never cuts, so a field longer than its width makes the key
            // longer.
            string chave43 = nota.emitente.cUF.PadLeft(2, '0') + emissao.ToString("yyMM") + nota.emitente.CNPJ.PadLeft(14, '0') + (nota.mod == "" ? "55" : nota.mod)
                + nota.serie.PadLeft(3, '0') + nota.nNF.PadLeft(9, '0') + (nota.tpEmis == "" ? "1" : nota.tpEmis) + nota.cNF.PadLeft(8, '0');
            // The check digit is stored on the note as well as appended, because Gerar_XML writes
            // cDV into ide.
            nota.cDV = Digito_Verificador(chave43);
            nota.Chave = chave43 + nota.cDV;
            return nota.Chave;
        }

        /// <summary>
        /// Invariant culture always gives "." as the decimal point; the default format turns 5.8
        /// into "5.80".
        /// </summary>
        static string V(decimal valor, string formato = "0.00")
        {
            return valor.ToString(formato, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Every element goes into Ns; null items in conteudo are dropped by XElement.
        /// </summary>
        static XElement E(string nome, params object[] conteudo)
        {
            return new XElement(Ns + nome, conteudo);
        }

        /// <summary>
        /// Address children in layout order; the country is always 1058/BRASIL, and an empty phone
        /// becomes null, so no fone element is written.
        /// </summary>
        static XElement[] Endereco(string xLgr, string nro, string xBairro, string cMun, string xMun, string uf, string cep, string fone)
        {
            return new[] { E("xLgr", xLgr), E("nro", nro), E("xBairro", xBairro), E("cMun", cMun), E("xMun", xMun), E("UF", uf), E("CEP", cep),
                E("cPais", "1058"), E("xPais", "BRASIL"), fone == "" ? null : E("fone", fone) };
        }

        /// <summary>The NF-e element of a note whose key was made by Gerar_Chave.</summary>
        public static XDocument Gerar_XML(XML_NotaTO nota)
        {
            // Builds each group, then joins them in the order ide, emit, dest, det…, total,
            // transp, pag, infAdic.
            var emit = nota.emitente;
            var dest = nota.destinatario;
            // Each reference gives refNFe when that is set, otherwise refECF with mod, nECF and
            // nCOO; an empty lstNFref gives no NFref.
            var ide = E("ide", E("cUF", emit.cUF), E("cNF", nota.cNF), E("natOp", nota.natOp), E("mod", nota.mod), E("serie", nota.serie), E("nNF", nota.nNF),
                E("dhEmi", nota.dhEmi), E("dhSaiEnt", nota.dhSaiEnt), E("tpNF", nota.tpNF), E("idDest", nota.idDest), E("cMunFG", emit.cMun), E("tpImp", nota.tpImp),
                E("tpEmis", nota.tpEmis), E("cDV", nota.cDV), E("tpAmb", nota.tpAmb), E("finNFe", nota.finNFe), E("indFinal", nota.indFinal), E("indPres", nota.indPres),
                E("procEmi", nota.procEmi), E("verProc", nota.verProc),
                nota.lstNFref.Select(r => E("NFref", r.refNFe != "" ? E("refNFe", r.refNFe) : E("refECF", E("mod", r.mod), E("nECF", r.nECF), E("nCOO", r.nCOO)))));
            // xFant is left out when empty, and CRT defaults to "1".
            var emitente = E("emit", E("CNPJ", emit.CNPJ), E("xNome", emit.xNome), emit.xFant == "" ? null : E("xFant", emit.xFant),
                E("enderEmit", Endereco(emit.xLgr, emit.nro, emit.xBairro, emit.cMun, emit.xMun, emit.UF, emit.CEP, emit.fone)), E("IE", emit.IE), E("CRT", emit.CRT == "" ? "1" : emit.CRT));
            // CNPJ is used when set, otherwise CPF. Without an IE, indIEDest is "9" and no IE
            // element is written; with one, it is "1". An empty email is left out.
            var destinatario = E("dest", dest.CNPJ != "" ? E("CNPJ", dest.CNPJ) : E("CPF", dest.CPF), E("xNome", dest.xNome),
                E("enderDest", Endereco(dest.xLgr, dest.nro, dest.xBairro, dest.cMun, dest.xMun, dest.UF, dest.CEP, dest.fone)),
                E("indIEDest", dest.IE == "" ? "9" : "1"), dest.IE == "" ? null : E("IE", dest.IE), dest.email == "" ? null : E("email", dest.email));
            // One det per product, keyed by its nItem attribute. An empty cEAN becomes "SEM GTIN"
            // in both cEAN and cEANTrib. The taxable unit, quantity and price copy the commercial
            // ones, and an empty uCom becomes "UN". Freight, insurance, discount and other costs
            // appear only when above 0. The comb group appears only when cProdANP is set, and its
            // UFCons is the destination UF.
            var itens = nota.lstProduto.Select(p => new XElement(Ns + "det", new XAttribute("nItem", p.nItem),
                E("prod", E("cProd", p.cProd), E("cEAN", p.cEAN == "" ? "SEM GTIN" : p.cEAN), E("xProd", p.xProd), E("NCM", p.NCM), p.CEST == "" ? null : E("CEST", p.CEST),
                    E("CFOP", p.CFOP), E("uCom", p.uCom == "" ? "UN" : p.uCom), E("qCom", V(p.qCom, "0.0000")), E("vUnCom", V(p.vUnCom, "0.0000000000")), E("vProd", V(p.vProd)),
                    E("cEANTrib", p.cEAN == "" ? "SEM GTIN" : p.cEAN), E("uTrib", p.uCom == "" ? "UN" : p.uCom), E("qTrib", V(p.qCom, "0.0000")), E("vUnTrib", V(p.vUnCom, "0.0000000000")),
                    p.vFrete > 0 ? E("vFrete", V(p.vFrete)) : null, p.vSeg > 0 ? E("vSeg", V(p.vSeg)) : null, p.vDesc > 0 ? E("vDesc", V(p.vDesc)) : null,
                    p.vOutro > 0 ? E("vOutro", V(p.vOutro)) : null, E("indTot", p.indTot == "" ? "1" : p.indTot),
                    p.cProdANP == "" ? null : E("comb", E("cProdANP", p.cProdANP), E("descANP", p.descANP), E("UFCons", dest.UF))),
                E("imposto", E("vTotTrib", V(p.vTotTrib)), E("ICMS", Icms(p)),
                    E("PIS", E("PISAliq", E("CST", p.CST_PIS), E("vBC", V(p.vBC_PIS)), E("pPIS", V(p.pPIS_PIS, "0.0000")), E("vPIS", V(p.vPIS_PIS)))),
                    E("COFINS", E("COFINSAliq", E("CST", p.CST_COFINS), E("vBC", V(p.vBC_COFINS)), E("pCOFINS", V(p.pCOFINS_COFINS, "0.0000")), E("vCOFINS", V(p.vCOFINS_COFINS)))))));
            // The totals come from the note's own fields and are not summed from the items.
            var total = E("total", E("ICMSTot", E("vBC", V(nota.vBC)), E("vICMS", V(nota.vICMS)), E("vBCST", V(nota.vBCST)), E("vST", V(nota.vST)), E("vProd", V(nota.vProd)),
                E("vFrete", V(nota.vFrete)), E("vSeg", V(nota.vSeg)), E("vDesc", V(nota.vDesc)), E("vPIS", V(nota.vPIS)), E("vCOFINS", V(nota.vCOFINS)),
                E("vOutro", V(nota.vOutro)), E("vNF", V(nota.vNF)), E("vTotTrib", V(nota.vTotTrib))));
            // transporta and vol are written only when Id_Pessoa_Transportadora is not 0, and
            // veicTransp only when there is a plate; qVol is written as a whole number.
            var transp = E("transp", E("modFrete", nota.modFrete),
                nota.Id_Pessoa_Transportadora == 0 ? null : E("transporta", E("CNPJ", nota.CNPJ_Transportadora), E("xNome", nota.Razao_Transportadora),
                    E("IE", nota.Inscricao_Estadual_Transportadora), E("xEnder", nota.Endereco_Transportadora), E("xMun", nota.Cidade_Transportadora), E("UF", nota.Estado_Transportadora)),
                nota.Placa_Veiculo_Transporte == "" ? null : E("veicTransp", E("placa", nota.Placa_Veiculo_Transporte), E("UF", nota.Estado_Veiculo_Transporte)),
                nota.Id_Pessoa_Transportadora == 0 ? null : E("vol", E("qVol", V(nota.Volume_Transporte, "0")), E("pesoL", V(nota.Peso_Liquido_Transporte, "0.000")), E("pesoB", V(nota.Peso_Bruto_Transporte, "0.000"))));
            // A single payment entry with the note's tPag and vPag.
            var pag = E("pag", E("detPag", E("tPag", nota.tPag), E("vPag", V(nota.vPag))));
            // The Id is "NFe" + key; infAdic is always written, even with an empty infCpl.
            return new XDocument(E("NFe", E("infNFe", new XAttribute("versao", "4.00"), new XAttribute("Id", "NFe" + nota.Chave),
                ide, emitente, destinatario, itens, total, transp, pag, E("infAdic", E("infCpl", nota.infCpl)))));
        }

        /// <summary>ICMS group by CST: ICMSSN + CSOSN for three digits, ICMS + CST otherwise, with the amounts that are set.</summary>
        static XElement Icms(XMLProdutoTO p)
        {
            // An empty CST becomes "102". A three-character code selects the ICMSSN group with
            // CSOSN, so "102" gives ICMSSN102 and "00" gives ICMS00 with CST.
            string cst = p.CST == "" ? "102" : p.CST;
            bool simples = cst.Length == 3;
            // orig is always "0". The base group is written only when vBC is above 0, with modBC
            // defaulting to "3". The ST group is written only when vBCST is above 0, with modBCST
            // defaulting to "4".
            return E(simples ? "ICMSSN" + cst : "ICMS" + cst, E("orig", "0"), E(simples ? "CSOSN" : "CST", cst),
                p.vBC > 0 ? new[] { E("modBC", p.modBC == "" ? "3" : p.modBC), E("vBC", V(p.vBC)), E("pRedBC", V(p.pRedBC)), E("pICMS", V(p.pICMS)), E("vICMS", V(p.vICMS)) } : null,
                p.vBCST > 0 ? new[] { E("modBCST", p.modBCST == "" ? "4" : p.modBCST), E("pMVAST", V(p.pMVAST)), E("vBCST", V(p.vBCST)), E("pICMSST", V(p.pICMSST)), E("vICMSST", V(p.vICMSST)) } : null);
        }

        /// <summary>
        /// Searches all descendants, not only children, and returns the first match in document
        /// order; it returns "" for a null parent or when nothing matches.
        /// </summary>
        static string T(XElement pai, string nome)
        {
            var elemento = pai == null ? null : pai.Descendants().FirstOrDefault(e => e.Name.LocalName == nome);
            return elemento == null ? "" : elemento.Value;
        }

        /// <summary>
        /// Empty text becomes 0; text that is not a number with a "." decimal point throws.
        /// </summary>
        static decimal D(XElement pai, string nome)
        {
            string texto = T(pai, nome);
            return texto == "" ? 0 : decimal.Parse(texto, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Looks at direct children only, and passes a null parent on as null.
        /// </summary>
        static XElement Filho(XElement pai, string nome)
        {
            return pai?.Elements().FirstOrDefault(e => e.Name.LocalName == nome);
        }

        /// <summary>Reads an NF-e or NFC-e (with or without its protocol) into a note; null when the file isn't one.</summary>
        public static XML_NotaTO Ler_XML(XDocument xml)
        {
            // infNFe is searched anywhere in the document, so an NFe wrapped in nfeProc and a bare
            // NFe both work.
            var inf = xml.Descendants().FirstOrDefault(e => e.Name.LocalName == "infNFe");
            // dest, total, transp, pag and infAdic may be missing; ide and emit may not.
            if (inf == null || Filho(inf, "ide") == null || Filho(inf, "emit") == null) return null;
            XElement ide = Filho(inf, "ide"), emit = Filho(inf, "emit"), dest = Filho(inf, "dest"), total = Filho(inf, "total"), transp = Filho(inf, "transp");
            XElement transporta = Filho(transp, "transporta"), veiculo = Filho(transp, "veicTransp");
            // Every vol element is collected, and their quantities and weights are summed below.
            var volumes = (transp?.Elements() ?? Enumerable.Empty<XElement>()).Where(e => e.Name.LocalName == "vol").ToList();
            // Status flags always start as "N"; tPag and vPag come from the first payment found;
            // Complemento_Temp and infCpl get the same text.
            var nota = new XML_NotaTO
            {
                mod = T(ide, "mod"), serie = T(ide, "serie"), nNF = T(ide, "nNF"), natOp = T(ide, "natOp"), dhEmi = T(ide, "dhEmi"), dhSaiEnt = T(ide, "dhSaiEnt"),
                finNFe = T(ide, "finNFe"), idDest = T(ide, "idDest"), indFinal = T(ide, "indFinal"), indPres = T(ide, "indPres"), tpNF = T(ide, "tpNF"),
                versao_xml = (string)inf.Attribute("versao") ?? "", modFrete = T(transp, "modFrete"), tPag = T(Filho(inf, "pag"), "tPag"), vPag = D(Filho(inf, "pag"), "vPag"),
                Complemento_Temp = T(Filho(inf, "infAdic"), "infCpl"), infCpl = T(Filho(inf, "infAdic"), "infCpl"),
                vBC = D(total, "vBC"), vICMS = D(total, "vICMS"), vBCST = D(total, "vBCST"), vST = D(total, "vST"), vProd = D(total, "vProd"), vFrete = D(total, "vFrete"),
                vSeg = D(total, "vSeg"), vDesc = D(total, "vDesc"), vPIS = D(total, "vPIS"), vCOFINS = D(total, "vCOFINS"), vOutro = D(total, "vOutro"), vNF = D(total, "vNF"),
                vTotTrib = D(total, "vTotTrib"), NF_Emitida = "N", NF_Cancelada = "N", NF_Denegada = "N",
                CNPJ_Transportadora = T(transporta, "CNPJ") + T(transporta, "CPF"), Razao_Transportadora = T(transporta, "xNome"),
                Inscricao_Estadual_Transportadora = T(transporta, "IE"), Endereco_Transportadora = T(transporta, "xEnder"), Cidade_Transportadora = T(transporta, "xMun"),
                Estado_Transportadora = T(transporta, "UF"), Placa_Veiculo_Transporte = T(veiculo, "placa"), Estado_Veiculo_Transporte = T(veiculo, "UF"),
                Volume_Transporte = volumes.Sum(v => D(v, "qVol")), Peso_Liquido_Transporte = volumes.Sum(v => D(v, "pesoL")),
                Peso_Bruto_Transporte = volumes.Sum(v => D(v, "pesoB"))
            };
            // An empty exit date takes the emission date.
            if (nota.dhSaiEnt == "") nota.dhSaiEnt = nota.dhEmi;
            // Only CNPJ and xNome of the emitter are read, into the nota.emitente object that
            // already exists.
            nota.emitente.CNPJ = T(emit, "CNPJ");
            nota.emitente.xNome = T(emit, "xNome");
            // The recipient is replaced only when a dest group exists; otherwise it stays as
            // XML_NotaTO left it.
            if (dest != null)
                nota.destinatario = new XMLDestinatarioTO
                {
                    CNPJ = T(dest, "CNPJ"), CPF = T(dest, "CPF"), xNome = T(dest, "xNome"), IE = T(dest, "IE"), email = T(dest, "email"), xLgr = T(dest, "xLgr"), nro = T(dest, "nro"),
                    xBairro = T(dest, "xBairro"), cMun = T(dest, "cMun"), xMun = T(dest, "xMun"), UF = T(dest, "UF"), CEP = T(dest, "CEP"), fone = T(dest, "fone")
                };
            // Items are direct det children of infNFe, read in document order.
            foreach (var det in inf.Elements().Where(e => e.Name.LocalName == "det"))
            {
                // When imposto is missing, det itself is searched. icms is the ICMS wrapper, so T
                // reaches into whichever ICMSxx or ICMSSNxxx group is inside it.
                XElement imposto = Filho(det, "imposto") ?? det, icms = Filho(imposto, "ICMS"), pis = Filho(imposto, "PIS"), cofins = Filho(imposto, "COFINS");
                nota.lstProduto.Add(new XMLProdutoTO
                {
                    nItem = (int)det.Attribute("nItem"), cProd = T(det, "cProd"), cEAN = T(det, "cEAN"), xProd = T(det, "xProd"), NCM = T(det, "NCM"), CEST = T(det, "CEST"),
                    CFOP = T(det, "CFOP"), uCom = T(det, "uCom"), qCom = D(det, "qCom"), vUnCom = D(det, "vUnCom"), vProd = D(det, "vProd"), vFrete = D(det, "vFrete"),
                    vSeg = D(det, "vSeg"), vDesc = D(det, "vDesc"), vOutro = D(det, "vOutro"), indTot = T(det, "indTot"), cProdANP = T(det, "cProdANP"), descANP = T(det, "descANP"),
                    CST = T(icms, "CST") != "" ? T(icms, "CST") : T(icms, "CSOSN"), modBC = T(icms, "modBC"), vBC = D(icms, "vBC"), pRedBC = D(icms, "pRedBC"), pICMS = D(icms, "pICMS"),
                    vICMS = D(icms, "vICMS"), modBCST = T(icms, "modBCST"), pMVAST = D(icms, "pMVAST"), vBCST = D(icms, "vBCST"), pICMSST = D(icms, "pICMSST"), vICMSST = D(icms, "vICMSST"),
                    CST_PIS = T(pis, "CST"), vBC_PIS = D(pis, "vBC"), pPIS_PIS = D(pis, "pPIS"), vPIS_PIS = D(pis, "vPIS"),
                    CST_COFINS = T(cofins, "CST"), vBC_COFINS = D(cofins, "vBC"), pCOFINS_COFINS = D(cofins, "pCOFINS"), vCOFINS_COFINS = D(cofins, "vCOFINS"),
                    vTotTrib = D(det, "vTotTrib")
                });
            }
            return nota;
        }
    }
}
