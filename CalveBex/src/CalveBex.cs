using System;
using System.Xml.Serialization;

// Il codice sorgente è stato generato automaticamente da xsd, Versione=2.0.50727.42.


[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ptfType : CalveBex.ElementoComposito
{
    
    private System.Collections.Generic.List<saldoType> _saldoList;
    private System.Collections.Generic.List<ptfType> _aggregatiList;
    private string descrizioneField;
    
    private saldoType[] saldoField;
    
    private ptfType[] aggregatoField;
    
    private misureType misureRischioField;
    
    private statType statField;
    
    public string descrizione
    {
    	get { return  descrizioneField; }
        set { descrizioneField = value; }
    }
    
    System.Collections.Generic.List<CalveBex.ElementoComposito> _childrenAggregato = new System.Collections.Generic.List<CalveBex.ElementoComposito>();
    System.Collections.Generic.List<CalveBex.ElementoComposito> _childrenAggregatodiAggregato = new System.Collections.Generic.List<CalveBex.ElementoComposito>();
    System.Collections.Generic.List<CalveBex.ElementoComposito> _childrenSaldo = new System.Collections.Generic.List<CalveBex.ElementoComposito>();

    public ptfType()
    {
       _saldoList = new System.Collections.Generic.List<saldoType>();
       _aggregatiList = new System.Collections.Generic.List<ptfType>();
    }

    [System.Xml.Serialization.XmlElementAttribute("saldo")]
    public saldoType[] saldo
    {
        get
        {
            return this.saldoField;
        }
        
        set
        {
            this.saldoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute("aggregato")]
    public ptfType[] aggregato
    {
        get
        {
            return this.aggregatoField;
        }
        
        set
        {
            this.aggregatoField = value;
        }
    }
    
    public misureType misureRischio
    {
        get
        {
            return this.misureRischioField;
        }
        
        set
        {
            this.misureRischioField = value;
        }
    }
    
    public statType stat
    {
        get
        {
            return this.statField;
        }
        
        set
        {
            this.statField = value;
        }
    }
    public void AddAggregato(CalveBex.ElementoComposito child)
    {
        _childrenAggregato.Add(child);
    }
    public void AddSaldo(CalveBex.ElementoComposito child)
    {
        _childrenSaldo.Add(child);
    }
    public void RemoveAggregato(CalveBex.ElementoComposito child)
    {
        _childrenAggregato.Remove(child);
    }
    public void RemoveSaldo(CalveBex.ElementoComposito child)
    {
        _childrenSaldo.Remove(child);
    }
    public void AddChildSaldoToAggregate()
    {
        int _numSaldi = _childrenSaldo.Count;
        saldoType[] _sArray = new saldoType[_numSaldi];
        for (int i = 0; i < _numSaldi; i++)
        {
            _sArray[i] = new saldoType();
            _sArray[i] = (saldoType)_childrenSaldo[i];
        }
        saldoField = _sArray;
    }    

    public override void AddChildToAggregate()
    {
        int _numaggr = _childrenAggregato.Count;
        ptfType[] _aArray = new ptfType[_numaggr];
        for (int i = 0; i < _numaggr; i++)
        {
            _aArray[i] = new ptfType();
            _aArray[i] = (ptfType)_childrenAggregato[i];
        }
        aggregato = _aArray;
    }
    public override void Add(CalveBex.ElementoComposito child)
    {
        throw new NotSupportedException();
    }
    public override void Remove(CalveBex.ElementoComposito child)
    {
        throw new NotSupportedException();
    }
    public saldoType FindSaldo(string isin)
    {
        saldoType ris = null;
        string codicetemporaneo = string.Empty;
        if (saldo == null)
            return null;
        for (int i = 0; i < saldo.Length; i++)
        {
            codicetemporaneo = string.Empty;
            if(saldo[i].chiave.codiceIsin!=null)
            {
                if (saldo[i].chiave.codiceIsin != "")
                    codicetemporaneo = saldo[i].chiave.codiceIsin.ToUpper().Trim();
                else if (saldo[i].chiave.codiceAdeguatezza != null)
                    codicetemporaneo = saldo[i].chiave.codiceAdeguatezza.ToUpper().Trim();
                if (codicetemporaneo.Equals(isin.ToUpper().Trim()))
                    ris = saldo[i];
            }
        }
        return ris;
    }
    public saldoType FindSaldo(ProdottiKeyType item, ptfType pft)
    {
        saldoType ris = null;
        _saldoList.Clear();
        if (pft.aggregato == null)
            return null;
        foreach (ptfType aggr in pft.aggregato)
        {
            if (aggr.saldo != null)
                foreach (saldoType s in aggr.saldo)
                    _saldoList.Add(s);
            if (aggr.aggregato != null)
            {
                aggr.FindSaldo(item, aggr);
                _saldoList.AddRange(aggr._saldoList);
            }
        }
        if (_saldoList.Count > 0)
        {
            _saldoList = _saldoList.FindAll(
               delegate(saldoType o)
               {
                   return (o.chiave.codiceAdeguatezza == item.codiceAdeguatezza &&
                           o.chiave.codiceInterno == item.codiceInterno &&
                           o.chiave.codiceIsin == item.codiceIsin &&
                           o.chiave.codiceMaf == item.codiceMaf);
               }
           );
            if (_saldoList.Count > 0)
                ris = _saldoList[0];
            else
                ris = null;
        }
        return ris;
    }
    public ptfType FindAggregato(string codicecontratto, ptfType pft)
    {
        ptfType ris = null;
        _aggregatiList.Clear();
        if (pft.aggregato == null)
            return null;

        foreach (ptfType aggr in pft.aggregato)
        {

            _aggregatiList.Add(aggr);

            if (aggr.aggregato != null)
            {
                aggr.FindAggregato(codicecontratto, aggr);
                _aggregatiList.AddRange(aggr._aggregatiList);
            }
        }
        if (_aggregatiList.Count > 0)
        {
            _aggregatiList = _aggregatiList.FindAll(
               delegate(ptfType o)
               {
                   return (o.descrizione.Equals(codicecontratto));
               }
           );
            if (_aggregatiList.Count > 0)
                ris = _aggregatiList[0];
            else
                ris = null;
        }
        return ris;
    }
    public ptfType FindAggregato(string descrizione)
    {
        ptfType ris = null;
        if (aggregato == null)
            return null;
        foreach (ptfType p in aggregato)
        {
            if(p!=null)
                if (p.descrizione.ToUpper().Trim() == descrizione.ToUpper().Trim())
                {
                    ris = p;
                }
        }
        return ris;
    }
    public System.Collections.Generic.List<ptfType> FindAggregati(string descrizione)
    {
        System.Collections.Generic.List<ptfType> ris = new System.Collections.Generic.List<ptfType>();
        if (aggregato == null)
            return ris;

        foreach (ptfType pf in aggregato)
        {
            if (pf != null)
                if (pf.descrizione.ToUpper().Trim() == descrizione.ToUpper().Trim())
                {
                    ris.Add(pf);
                }
        }
        return ris;
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class saldoType : CalveBex.ElementoComposito
{
    
    private ProdottiKeyType chiaveField;
    
    private string nomeField;
    
    private double valoreField;
    
    private double valoreCtvField;
    
    private bool valoreCtvFieldSpecified;
    
    private misureType misureRischioField;
    
    private statType statField;
    
    public ProdottiKeyType chiave
    {
        get
        {
            return this.chiaveField;
        }
        
        set
        {
            this.chiaveField = value;
        }
    }
    
    public string nome
    {
        get
        {
            return this.nomeField;
        }
        
        set
        {
            this.nomeField = value;
        }
    }
    
    public double valore
    {
        get
        {
            return this.valoreField;
        }
        
        set
        {
            this.valoreField = value;
        }
    }
    
    public double valoreCtv
    {
        get
        {
            return this.valoreCtvField;
        }
        
        set
        {
            this.valoreCtvField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool valoreCtvSpecified
    {
        get
        {
            return this.valoreCtvFieldSpecified;
        }
        
        set
        {
            this.valoreCtvFieldSpecified = value;
        }
    }
    
    public misureType misureRischio
    {
        get
        {
            return this.misureRischioField;
        }
        
        set
        {
            this.misureRischioField = value;
        }
    }
    
    public statType stat
    {
        get
        {
            return this.statField;
        }
        
        set
        {
            this.statField = value;
        }
    }
    public override void Add(CalveBex.ElementoComposito child)
    {
    }
    public override void Remove(CalveBex.ElementoComposito child)
    {
    }
    public override void AddChildToAggregate()
    {
    }


}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class ProdottiKeyType
{
    
    private string codiceInternoField;
    
    private string codiceIsinField;
    
    private string codiceAdeguatezzaField;
    
    private string codiceMafField;
    
    private string codiceSottoprodottoField;
    
    public string codiceInterno
    {
        get
        {
            return this.codiceInternoField;
        }
        
        set
        {
            this.codiceInternoField = value;
        }
    }
    
    public string codiceIsin
    {
        get
        {
            return this.codiceIsinField;
        }
        
        set
        {
            this.codiceIsinField = value;
        }
    }
    
    public string codiceAdeguatezza
    {
        get
        {
            return this.codiceAdeguatezzaField;
        }
        
        set
        {
            this.codiceAdeguatezzaField = value;
        }
    }
    
    public string codiceMaf
    {
        get
        {
            return this.codiceMafField;
        }
        
        set
        {
            this.codiceMafField = value;
        }
    }
    
    public string codiceSottoprodotto
    {
        get
        {
            return this.codiceSottoprodottoField;
        }
        
        set
        {
            this.codiceSottoprodottoField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class misureType
{
    
    private double varField;
    private bool varFieldSpecified;

    private double varpField;
    private bool varpFieldSpecified;

    private double cvarField;
    private bool cvarFieldSpecified;

    private double cvarpField;
    private bool cvarpFieldSpecified;

    private double mcvarField;
    private bool mcvarFieldSpecified;

    private double mcvarpField;
    private bool mcvarpFieldSpecified;

    private double risksizeField;
    private bool risksizeFieldSpecified;

    private int isAttivoRCField;
    private double rischioCreditoField;

    public double var
    {
        get
        {
            return this.varField;
        }

        set
        {
            this.varField = value;
        }
    }
    public int isAttivoRC
    {
        get
        {
            return this.isAttivoRCField;
        }

        set
        {
            this.isAttivoRCField = value;
        }
    }
    public double rischioCredito
    {
        get
        {
            return this.rischioCreditoField;
        }

        set
        {
            this.rischioCreditoField = value;
        }
    }
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool varSpecified
    {
        get
        {
            return this.varFieldSpecified;
        }

        set
        {
            this.varFieldSpecified = value;
        }
    }

    public double varp
    {
        get
        {
            return this.varpField;
        }

        set
        {
            this.varpField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool varpSpecified
    {
        get
        {
            return this.varpFieldSpecified;
        }

        set
        {
            this.varpFieldSpecified = value;
        }
    }

    public double cvar
    {
        get
        {
            return this.cvarField;
        }

        set
        {
            this.cvarField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cvarSpecified
    {
        get
        {
            return this.cvarFieldSpecified;
        }

        set
        {
            this.cvarFieldSpecified = value;
        }
    }

    public double cvarp
    {
        get
        {
            return this.cvarpField;
        }

        set
        {
            this.cvarpField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool cvarpSpecified
    {
        get
        {
            return this.cvarpFieldSpecified;
        }

        set
        {
            this.cvarpFieldSpecified = value;
        }
    }

    public double mcvar
    {
        get
        {
            return this.mcvarField;
        }

        set
        {
            this.mcvarField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool mcvarSpecified
    {
        get
        {
            return this.mcvarFieldSpecified;
        }

        set
        {
            this.mcvarFieldSpecified = value;
        }
    }

    public double mcvarp
    {
        get
        {
            return this.mcvarpField;
        }

        set
        {
            this.mcvarpField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool mcvarpSpecified
    {
        get
        {
            return this.mcvarpFieldSpecified;
        }

        set
        {
            this.mcvarpFieldSpecified = value;
        }
    }

    public double risksize
    {
        get
        {
            return this.risksizeField;
        }

        set
        {
            this.risksizeField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool risksizeSpecified
    {
        get
        {
            return this.risksizeFieldSpecified;
        }

        set
        {
            this.risksizeFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class statType
{
    
    private double beneficioField;
    
    private bool beneficioFieldSpecified;
    
    private double coperturaField;
    
    private bool coperturaFieldSpecified;
    
    private double totaleField;
    
    private bool totaleFieldSpecified;
    
    public double beneficio
    {
        get
        {
            return this.beneficioField;
        }
        
        set
        {
            this.beneficioField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool beneficioSpecified
    {
        get
        {
            return this.beneficioFieldSpecified;
        }
        
        set
        {
            this.beneficioFieldSpecified = value;
        }
    }
    
    public double copertura
    {
        get
        {
            return this.coperturaField;
        }
        
        set
        {
            this.coperturaField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool coperturaSpecified
    {
        get
        {
            return this.coperturaFieldSpecified;
        }
        
        set
        {
            this.coperturaFieldSpecified = value;
        }
    }
    
    public double totale
    {
        get
        {
            return this.totaleField;
        }
        
        set
        {
            this.totaleField = value;
        }
    }
    
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool totaleSpecified
    {
        get
        {
            return this.totaleFieldSpecified;
        }
        
        set
        {
            this.totaleFieldSpecified = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkModalitaPACType
{

    private int modalitaPACField;

    private string warningField;

    public int modalitaPAC
    {
        get
        {
            return this.modalitaPACField;
        }

        set
        {
            this.modalitaPACField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkStatusStrumentoType
{

    private int statusCambioField;

    private string warningField;

    public int statusCambio
    {
        get
        {
            return this.statusCambioField;
        }

        set
        {
            this.statusCambioField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkEsposizioneCambioType
{

    private int esposizioneCambioField;

    private string warningField;

    public int esposizioneCambio
    {
        get
        {
            return this.esposizioneCambioField;
        }

        set
        {
            this.esposizioneCambioField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkRischioPrezzoType
{

    private int rischioPrezzoField;

    private string warningField;

    public int rischioPrezzo
    {
        get
        {
            return this.rischioPrezzoField;
        }

        set
        {
            this.rischioPrezzoField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkDivisaType
{

    private string divisaField;

    private string warningField;

    public string divisa
    {
        get
        {
            return this.divisaField;
        }

        set
        {
            this.divisaField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkSegmentoCliType
{

    private int segmentoCliField;

    private string warningField;

    public int segmentoCli
    {
        get
        {
            return this.segmentoCliField;
        }

        set
        {
            this.segmentoCliField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkSocietaGestType
{

    private string societaGestField;

    private string warningField;

    public string societaGest
    {
        get
        {
            return this.societaGestField;
        }

        set
        {
            this.societaGestField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkQualificaPBType
{

    private int qualificaPBField;

    private string warningField;

    public int qualificaPB
    {
        get
        {
            return this.qualificaPBField;
        }

        set
        {
            this.qualificaPBField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkReteType
{

    private int reteField;

    private string warningField;

    public int rete
    {
        get
        {
            return this.reteField;
        }

        set
        {
            this.reteField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkLottoMinCapRispSuccType
{

    private double lottoMinCapRispSuccField;

    private string warningField;

    public double lottoMinCapRispSucc
    {
        get
        {
            return this.lottoMinCapRispSuccField;
        }

        set
        {
            this.lottoMinCapRispSuccField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkLottoMinCapRispType
{

    private double lottoMinCapRispField;

    private string warningField;

    public double lottoMinCapRisp
    {
        get
        {
            return this.lottoMinCapRispField;
        }

        set
        {
            this.lottoMinCapRispField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkLottoMinCapContrSuccType
{

    private double lottoMinCapContrSuccField;

    private string warningField;

    public double lottoMinCapContrSucc
    {
        get
        {
            return this.lottoMinCapContrSuccField;
        }

        set
        {
            this.lottoMinCapContrSuccField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkLottoMinCapContrType
{

    private double lottoMinCapContrField;

    private string warningField;

    public double lottoMinCapContr
    {
        get
        {
            return this.lottoMinCapContrField;
        }

        set
        {
            this.lottoMinCapContrField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkOrizzonteTemporaleMaxType
{

    private int orizzonteTemporaleMaxField;

    private string warningField;

    public int orizzonteTemporaleMax
    {
        get
        {
            return this.orizzonteTemporaleMaxField;
        }

        set
        {
            this.orizzonteTemporaleMaxField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkOrizzoneTemporaleMinType
{

    private int orizzonteTemporaleMinField;

    private string warningField;

    public int orizzonteTemporaleMin
    {
        get
        {
            return this.orizzonteTemporaleMinField;
        }

        set
        {
            this.orizzonteTemporaleMinField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkProfiloRischioType
{

    private int profiloRischioField;

    private string warningField;

    public int profiloRischio
    {
        get
        {
            return this.profiloRischioField;
        }

        set
        {
            this.profiloRischioField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class checkAreaBisognoType
{

    private int areaBisognoField;

    private string warningField;

    public int areaBisogno
    {
        get
        {
            return this.areaBisognoField;
        }

        set
        {
            this.areaBisognoField = value;
        }
    }

    public string warning
    {
        get
        {
            return this.warningField;
        }

        set
        {
            this.warningField = value;
        }
    }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class descrizioneStrumentoType
{

    private string isinField;

    private checkAreaBisognoType checkAreaBisognoField;

    private checkProfiloRischioType checkProfiloRischioField;

    private checkOrizzoneTemporaleMinType checkOrizzonteTemporaleMinField;

    private checkOrizzonteTemporaleMaxType checkOrizzonteTemporaleMaxField;

    private checkLottoMinCapContrType checkLottoMinCapContrField;

    private checkLottoMinCapContrSuccType checkLottoMinCapContrSuccField;

    private checkLottoMinCapRispType checkLottoMinCapRispField;

    private checkLottoMinCapRispSuccType checkLottoMinCapRispSuccField;

    private checkReteType checkReteField;

    private checkQualificaPBType checkQualificaPBField;

    private checkSocietaGestType checkSocietaGestField;

    private checkSegmentoCliType checkSegmentoCliField;

    private checkDivisaType checkDivisaField;

    private checkRischioPrezzoType checkRischioPrezzoField;

    private checkEsposizioneCambioType checkEsposizioneCambioField;

    private checkStatusStrumentoType checkStatusStrumentoField;

    private checkModalitaPACType checkModalitaPACField;

    private double aderenzaConSensField;

    private bool aderenzaConSensFieldSpecified;

    private double aderenzaSenzaSensField;

    private bool aderenzaSenzaSensFieldSpecified;

    public string isin
    {
        get
        {
            return this.isinField;
        }

        set
        {
            this.isinField = value;
        }
    }

    public checkAreaBisognoType checkAreaBisogno
    {
        get
        {
            return this.checkAreaBisognoField;
        }

        set
        {
            this.checkAreaBisognoField = value;
        }
    }

    public checkProfiloRischioType checkProfiloRischio
    {
        get
        {
            return this.checkProfiloRischioField;
        }

        set
        {
            this.checkProfiloRischioField = value;
        }
    }

    public checkOrizzoneTemporaleMinType checkOrizzonteTemporaleMin
    {
        get
        {
            return this.checkOrizzonteTemporaleMinField;
        }

        set
        {
            this.checkOrizzonteTemporaleMinField = value;
        }
    }

    public checkOrizzonteTemporaleMaxType checkOrizzonteTemporaleMax
    {
        get
        {
            return this.checkOrizzonteTemporaleMaxField;
        }

        set
        {
            this.checkOrizzonteTemporaleMaxField = value;
        }
    }

    public checkLottoMinCapContrType checkLottoMinCapContr
    {
        get
        {
            return this.checkLottoMinCapContrField;
        }

        set
        {
            this.checkLottoMinCapContrField = value;
        }
    }

    public checkLottoMinCapContrSuccType checkLottoMinCapContrSucc
    {
        get
        {
            return this.checkLottoMinCapContrSuccField;
        }

        set
        {
            this.checkLottoMinCapContrSuccField = value;
        }
    }

    public checkLottoMinCapRispType checkLottoMinCapRisp
    {
        get
        {
            return this.checkLottoMinCapRispField;
        }

        set
        {
            this.checkLottoMinCapRispField = value;
        }
    }

    public checkLottoMinCapRispSuccType checkLottoMinCapRispSucc
    {
        get
        {
            return this.checkLottoMinCapRispSuccField;
        }

        set
        {
            this.checkLottoMinCapRispSuccField = value;
        }
    }

    public checkReteType checkRete
    {
        get
        {
            return this.checkReteField;
        }

        set
        {
            this.checkReteField = value;
        }
    }

    public checkQualificaPBType checkQualificaPB
    {
        get
        {
            return this.checkQualificaPBField;
        }

        set
        {
            this.checkQualificaPBField = value;
        }
    }

    public checkSocietaGestType checkSocietaGest
    {
        get
        {
            return this.checkSocietaGestField;
        }

        set
        {
            this.checkSocietaGestField = value;
        }
    }

    public checkSegmentoCliType checkSegmentoCli
    {
        get
        {
            return this.checkSegmentoCliField;
        }

        set
        {
            this.checkSegmentoCliField = value;
        }
    }

    public checkDivisaType checkDivisa
    {
        get
        {
            return this.checkDivisaField;
        }

        set
        {
            this.checkDivisaField = value;
        }
    }

    public checkRischioPrezzoType checkRischioPrezzo
    {
        get
        {
            return this.checkRischioPrezzoField;
        }

        set
        {
            this.checkRischioPrezzoField = value;
        }
    }

    public checkEsposizioneCambioType checkEsposizioneCambio
    {
        get
        {
            return this.checkEsposizioneCambioField;
        }

        set
        {
            this.checkEsposizioneCambioField = value;
        }
    }

    public checkStatusStrumentoType checkStatusStrumento
    {
        get
        {
            return this.checkStatusStrumentoField;
        }

        set
        {
            this.checkStatusStrumentoField = value;
        }
    }

    public checkModalitaPACType checkModalitaPAC
    {
        get
        {
            return this.checkModalitaPACField;
        }

        set
        {
            this.checkModalitaPACField = value;
        }
    }

    public double aderenzaConSens
    {
        get
        {
            return this.aderenzaConSensField;
        }

        set
        {
            this.aderenzaConSensField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool aderenzaConSensSpecified
    {
        get
        {
            return this.aderenzaConSensFieldSpecified;
        }

        set
        {
            this.aderenzaConSensFieldSpecified = value;
        }
    }

    public double aderenzaSenzaSens
    {
        get
        {
            return this.aderenzaSenzaSensField;
        }

        set
        {
            this.aderenzaSenzaSensField = value;
        }
    }

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool aderenzaSenzaSensSpecified
    {
        get
        {
            return this.aderenzaSenzaSensFieldSpecified;
        }

        set
        {
            this.aderenzaSenzaSensFieldSpecified = value;
        }
    }
}
