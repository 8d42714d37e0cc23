using System.Windows.Forms;

namespace FENLETEC.Controls.Common
{
	/// <summary>
	/// Pusta etykieta wypełniająca kolumny bez danych.
	/// </summary>
	public class EmptyLabel : Label
	{
	}
}
