using System.Xml.Serialization;
using System.Collections.Generic;
using CalveBex;

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.Xml.Serialization.XmlRootAttribute("messaggio", Namespace = "http://www.galririx.it/xml-rpc", IsNullable = false)]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class messaggioType
{

    private headerMessaggioType headerMessaggioField;

    private bodyMessaggioType bodyMessaggioField;

    /// <remarks/>
    public headerMessaggioType headerMessaggio
    {
        get
        {
            return this.headerMessaggioField;
        }
        set
        {
            this.headerMessaggioField = value;
        }
    }

    /// <remarks/>
    public bodyMessaggioType bodyMessaggio
    {
        get
        {
            return this.bodyMessaggioField;
        }
        set
        {
            this.bodyMessaggioField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class headerMessaggioType
{

    private string clienteField;

    private string ipField;

    private int errorLevelField;

    private bool errorLevelFieldSpecified;

    private string errorDescriptionField;

    /// <remarks/>
    public string cliente
    {
        get
        {
            return this.clienteField;
        }
        set
        {
            this.clienteField = value;
        }
    }

    /// <remarks/>
    public string ip
    {
        get
        {
            return this.ipField;
        }
        set
        {
            this.ipField = value;
        }
    }

    /// <remarks/>
    public int errorLevel
    {
        get
        {
            return this.errorLevelField;
        }
        set
        {
            this.errorLevelField = value;
        }
    }

    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool errorLevelSpecified
    {
        get
        {
            return this.errorLevelFieldSpecified;
        }
        set
        {
            this.errorLevelFieldSpecified = value;
        }
    }

    /// <remarks/>
    public string errorDescription
    {
        get
        {
            return this.errorDescriptionField;
        }
        set
        {
            this.errorDescriptionField = value;
        }
    }
}

//PATTERN COMPOSITE
namespace CalveBex
{
public abstract class ElementoComposito
{

    public abstract void Add(ElementoComposito child);
    public abstract void Remove(ElementoComposito child);
    public abstract void AddChildToAggregate();
}
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "2.0.50727.42")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace = "http://www.galririx.it/xml-rpc")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
public class rispostaVaRPortafoglioType : ElementoComposito
{


    private ptfType[] ptfField;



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
        {
            ptfArray[i] = new ptfType();
            ptfArray[i] = (ptfType)_children[i];
        }
        this.ptfField = ptfArray;
    }

    public ptfType FindPtf(string needAreaDesc)
    {
        ptfType retValue = null;
        string xAreaDesc = "";

        if (this.ptf == null)
            return retValue;

        for (int i = 0; i < this.ptf.Length; i++)
        {
            xAreaDesc = "";
            if (this.ptf[i].descrizione.Trim() != "")
                xAreaDesc = this.ptf[i].descrizione.ToUpper().Trim();

            if (xAreaDesc.Equals(needAreaDesc.ToUpper().Trim()))
                retValue = this.ptf[i];
        }

        return retValue;
    }

    public List<ElementoComposito> GetChildren()
    {
        return _children;
    }

    public ElementoComposito GetChild(int index)
    {
        return _children[index];
    }
    private List<ElementoComposito> _children = new List<ElementoComposito>();

}
