//Tipo di controllo della sezione
public enum TipoControllo
{
	MenuRoot = 0,
	CheckBox = 1,
	RadioButton = 2,
	Label = 3,
	Image = 4,
}
