using Faktura.Business.Entities;

namespace Faktura.SettingsModules
{
	/// <summary>
	/// Strona "Jednostki miar": nazwy edytowane nad listą.
	/// </summary>
	public class JednostkiMiar : BaseSlownik<JednostkaMiary>
	{
	}
}
