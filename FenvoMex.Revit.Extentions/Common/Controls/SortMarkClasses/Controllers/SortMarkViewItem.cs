namespace FenvoMex.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
	/// <summary>
	/// One row of the mark renumbering table. Every field is a plain settable string with no
	/// checks, so any may be null or empty.
	/// </summary>
	public class SortMarkViewItem
	{

		#region Properties

		/// <summary>
		/// Текущая марка из модели
		/// </summary>
		public string CurrentMark { get; set; }

		/// <summary>
		/// Новая марка в таблице
		/// </summary>
		public string NewMark { get; set; }

		/// <summary>
		/// Строка для сортировки
		/// </summary>
		public string SortMarkId { get; set; }

		/// <summary>
		/// Строка для сортировки предыдущего элемента
		/// </summary>
		public string LastSortMarkId { get; set; }

		/// <summary>
		/// Строка индекса сортировки
		/// </summary>
		public string CalculatedSortMarkId { get; set; }

		/// <summary>
		/// Строка индека сортировки последнего
		/// </summary>
		public string LastCalculatedSortMarkId { get; set; }

		#endregion

		public override string ToString()
		{
			// A null property prints as nothing after its label, so the line always keeps all six
			// labels in this order.
			return $"CurrentMark : {CurrentMark}, New Mark : {NewMark}, Sort Mark Id : {SortMarkId}, Last Sort Mark Id : {LastSortMarkId}, Calculated Index : {CalculatedSortMarkId}, Last Calculated Index : {LastCalculatedSortMarkId}";
		}

	}
}
