namespace FENLETEC.Classes.BasicData.Bazowe
{
	/// <summary>
	/// Lista danych wiązana z kontrolką listy (DataSource, DisplayMember, ValueMember).
	/// </summary>
	public interface IBindable
	{
		string DisplayMemberString();
		string ValueMemberString();
		bool Populate(object popTo, bool clone);
	}
}
