using Logic.Models.Interfaces;

namespace Logic.EAD.Models
{
	/// <summary>
	/// Pozycja słownika wyrobów akcyzowych PL733 (ExciseProduct).
	/// </summary>
	public class ExciseProductType : IExciseProductType
	{
		public string ExciseProductCode { get; set; }

		public string ExciseProductsCategoryCode { get; set; }

		public string UnitOfMeasureCode { get; set; }
	}

	/// <summary>
	/// Pozycja słownika rodzajów opakowań PL733 (PackagingCode).
	/// </summary>
	public class PackagingCodeType : IPackagingCodeType
	{
		public string PackagingCode { get; set; }

		public string Description { get; set; }
	}
}
