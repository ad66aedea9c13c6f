/*
 * Builds two fixed catalogs of BaseItem records keyed by string: nine image entries and fifty
 * color entries. Each call allocates and fills a fresh Dictionary with new items, so changes a
 * caller makes to one result never reach another call's result. Every entry uses
 * CurrencyType.Default and a zero numeric argument. The entries differ only in their two-digit
 * identifier, their kind string and the final boolean argument.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Holds no state; both methods rebuild their data from literals on every call, so nothing needs
/// initializing first.
/// </summary>
public static class DataProvider {
       /// <summary>
       /// Keys run from "1" to "9" without padding, while the first constructor argument is the
       /// zero-padded form, so key "7" maps to an item built with "07"; lookups must use the
       /// unpadded key.
       /// </summary>
       public static Dictionary<string, BaseItem> GetImagesData() {
           // The local is named dataIcons even though it holds image entries; both methods return
           // the same Dictionary<string, BaseItem> type, so their results can go to the same
           // consumers.
           Dictionary<string, BaseItem> dataIcons = new Dictionary<string, BaseItem>();

        // Only this first image entry passes false as the final argument; entries "2" through "9"
        // pass true.
        dataIcons.Add("1", new BaseItem("01", "image", BaseItem.CurrencyType.Default, 0, false));

        // Dictionary.Add throws ArgumentException on a repeated key, so any added line must use a
        // key not yet present.
        dataIcons.Add("2", new BaseItem("02", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("3", new BaseItem("03", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("4", new BaseItem("04", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("5", new BaseItem("05", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("6", new BaseItem("06", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("7", new BaseItem("07", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("8", new BaseItem("08", "image", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("9", new BaseItem("09", "image", BaseItem.CurrencyType.Default, 0, true));

        return dataIcons;
    }

	/// <summary>
	/// Builds fifty color entries keyed "1" to "50". From key "10" on, key and identifier are the
	/// same text, while keys "1" to "9" map to padded identifiers "01" to "09".
	/// </summary>
	public static Dictionary<string, BaseItem> GetColorsData() {
		Dictionary<string, BaseItem> dataIcons = new Dictionary<string, BaseItem>();
        //load free
        dataIcons.Add("1", new BaseItem("01", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("2", new BaseItem("02", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("3", new BaseItem("03", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("4", new BaseItem("04", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("5", new BaseItem("05", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("6", new BaseItem("06", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("7", new BaseItem("07", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("8", new BaseItem("08", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("9", new BaseItem("09", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("10", new BaseItem("10", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("11", new BaseItem("11", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("12", new BaseItem("12", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("13", new BaseItem("13", "color", BaseItem.CurrencyType.Default, 0, false));
		dataIcons.Add("14", new BaseItem("14", "color", BaseItem.CurrencyType.Default, 0, false));
        dataIcons.Add("15", new BaseItem("15", "color", BaseItem.CurrencyType.Default, 0, false));
        // From key "16" through "50" the final argument switches to true, so the color set splits
        // into fifteen false entries and thirty-five true ones.
        dataIcons.Add("16", new BaseItem("16", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("17", new BaseItem("17", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("18", new BaseItem("18", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("19", new BaseItem("19", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("20", new BaseItem("20", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("21", new BaseItem("21", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("22", new BaseItem("22", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("23", new BaseItem("23", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("24", new BaseItem("24", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("25", new BaseItem("25", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("26", new BaseItem("26", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("27", new BaseItem("27", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("28", new BaseItem("28", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("29", new BaseItem("29", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("30", new BaseItem("30", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("31", new BaseItem("31", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("32", new BaseItem("32", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("33", new BaseItem("33", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("34", new BaseItem("34", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("35", new BaseItem("35", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("36", new BaseItem("36", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("37", new BaseItem("37", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("38", new BaseItem("38", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("39", new BaseItem("39", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("40", new BaseItem("40", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("41", new BaseItem("41", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("42", new BaseItem("42", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("43", new BaseItem("43", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("44", new BaseItem("44", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("45", new BaseItem("45", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("46", new BaseItem("46", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("47", new BaseItem("47", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("48", new BaseItem("48", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("49", new BaseItem("49", "color", BaseItem.CurrencyType.Default, 0, true));
        dataIcons.Add("50", new BaseItem("50", "color", BaseItem.CurrencyType.Default, 0, true));

        // The returned dictionary has fifty entries. Because its keys are strings, ordinal sorting
        // places "10" before "2", so callers that order by key compare text rather than numbers
        // unless they parse it.
        return dataIcons;
     
	}
}
