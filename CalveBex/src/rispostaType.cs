using System.Xml.Serialization;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class rispostaType
{

    private object itemField;

    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("rispostaPTFModello", typeof(rispostaPTFModelloType))]
    [System.Xml.Serialization.XmlElementAttribute("rispostaVaRPortafoglio", typeof(rispostaVaRPortafoglioType))]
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
public class rispostaPTFModelloType
{

    private soluzioniType soluzioniField;

    /// <remarks/>
    public soluzioniType soluzioni
    {
        get
        {
            return this.soluzioniField;
        }
        set
        {
            this.soluzioniField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class soluzioniType
{

    private CG2.DataAccess.Galririx.assetAllocationType assetAllocationField;

    /// <remarks/>
    public CG2.DataAccess.Galririx.assetAllocationType assetAllocation
    {
        get
        {
            return this.assetAllocationField;
        }
        set
        {
            this.assetAllocationField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(AnonymousType = true, Namespace = "http://www.galririx.it/xml-rpc")]
public enum operazioniTypeOperazione
{
}
