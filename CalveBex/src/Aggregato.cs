/*
 * Keeps a growable list of ptfType items, and the subclass copies that list into an array
 * property. The array is a separate copy, so later Add or Remove calls leave it unchanged until
 * AddCollectionAggregateToAggregate runs again.
 */
using System.Xml.Serialization;
using System.Collections.Generic;

public class CollezioneAggregato
{
    #region "Membri privati"

    private List<ptfType> ListaAggregati = new List<ptfType>();

    #endregion

    #region "Metodi pubblici"

    public void Add(ptfType child)
    {
        ListaAggregati.Add(child);
    }
    public void Remove(ptfType child)
    {
        ListaAggregati.Remove(child);
    }

    #endregion

    #region "Proprietà"
    public List<ptfType> ListaAggregatiProprieta
    {
        get
        {
            return ListaAggregati;
        }
        set
        {
            ListaAggregati = value;
        }
    }
    #endregion

}

public class Aggregato : CollezioneAggregato
{
    private ptfType[] _ptfArray;
    public ptfType[] ArrayPtf
    {
        get
        {
            return _ptfArray;
        }
        set
        {
            _ptfArray = value;
        }
    }

    public void AddCollectionAggregateToAggregate()
    {
        // ToArray copies the list as it is now; an empty list gives an empty array, not null.
        ArrayPtf = ListaAggregatiProprieta.ToArray();
    }
}
