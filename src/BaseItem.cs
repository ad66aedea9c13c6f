/// <summary>
/// One entry of a catalogue, an image or a colour, as DataProvider builds it. isLocked is false
/// for the free items.
/// </summary>
public class BaseItem {
	public enum CurrencyType { Default }

	public string id;
	public string type;
	public CurrencyType currencyType;
	public int price;
	public bool isLocked;

	public BaseItem(string id, string type, CurrencyType currencyType, int price, bool isLocked) {
		this.id = id;
		this.type = type;
		this.currencyType = currencyType;
		this.price = price;
		this.isLocked = isLocked;
	}
}
