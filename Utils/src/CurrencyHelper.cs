/*
 * Finds the display symbol for an ISO currency code by building a RegionInfo for each specific
 * culture and taking the symbol of the first region whose code equals the upper-cased input;
 * returns false when none matches.
 */
using System;
using System.Linq;
using System.Globalization;

using Infrastructure;
namespace Utils
{
	public class CurrencyHelper
	{
		public static bool TryGetCurrencySymbol(string ISOCurrencySymbol, out string symbol)
		{
			symbol = CultureInfo.GetCultures(CultureTypes.AllCultures)
								.Where(c => !c.IsNeutralCulture && !string.IsNullOrEmpty(c.Name) && !c.Equals(CultureInfo.InvariantCulture))
								.Select(culture =>
								{
									try
									{
										return new RegionInfo(culture.Name);
									}
									catch(Exception ex)
									{
										Logger.Log(ex);
										// Cultures that RegionInfo rejects are logged and then
										// dropped by the null check below.
										return null;
									}
								})
								.Where(ri => ri != null && ri.ISOCurrencySymbol == ISOCurrencySymbol.ToUpper())
								.Select(ri => ri.CurrencySymbol).FirstOrDefault()!;

			return symbol != null;
		}
	}
}
