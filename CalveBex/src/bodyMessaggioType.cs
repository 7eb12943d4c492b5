using System.Xml.Serialization;
using System.Collections.Generic;
using CalveBex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class bodyMessaggioType
{

    private object itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("richiesta", typeof(richiestaType))]
    [System.Xml.Serialization.XmlElementAttribute("risposta", typeof(rispostaType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class richiestaType
{

    private object itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("richiestaPTFModello", typeof(CG2.DataAccess.Galririx.richiestaPTFModelloType))]
    [System.Xml.Serialization.XmlElementAttribute("richiestaVaRPortafoglio", typeof(richiestaVaRPortafoglioType))]
    public object Item
    {
        get
        {
            return this.itemField;
        }
        set
        {
            this.itemField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class richiestaVaRPortafoglioType : ElementoComposito
{

    private double alphaField;

    private bool alphaFieldSpecified;

    private int hpField;

    private bool hpFieldSpecified;

    private ptfType[] ptfField;

    /// <remarks/>
    public double alpha
    {
        get
        {
            return this.alphaField;
        }
        set
        {
            this.alphaField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool alphaSpecified
    {
        get
        {
            return this.alphaFieldSpecified;
        }
        set
        {
            this.alphaFieldSpecified = value;
        }
    }

    /// <remarks/>
    public int hp
    {
        get
        {
            return this.hpField;
        }
        set
        {
            this.hpField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool hpSpecified
    {
        get
        {
            return this.hpFieldSpecified;
        }
        set
        {
            this.hpFieldSpecified = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("ptf")]
    public ptfType[] ptf
    {
        get
        {
            return this.ptfField;
        }
        set
        {
            this.ptfField = value;
        }
    }


    //PATTERN COMPOSITE

    public override void Add(ElementoComposito child)
    {
        _children.Add(child);
    }

    public override void Remove(ElementoComposito child)
    {
        _children.Remove(child);
    }

    public override void AddChildToAggregate()
    {
        int count = _children.Count;
        ptfType[] ptfArray = new ptfType[count];

        for (int i = 0; i <= count - 1; i++)
            ptfArray[i] = (ptfType)_children[i];
        this.ptfField = ptfArray;
    }

    public ptfType FindPtf(string needAreaDesc)
    {
        ptfType retValue = null;

        if (this.ptf == null)
            return retValue;

        for (int i = 0; i < this.ptf.Length; i++)
        {
            if (this.ptf[i].descrizione.ToUpper().Trim().Equals(needAreaDesc.ToUpper().Trim()))
                retValue = this.ptf[i];
        }

        return retValue;
    }
    private List<ElementoComposito> _children = new List<ElementoComposito>();

}
