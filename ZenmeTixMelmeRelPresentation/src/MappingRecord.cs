namespace ZenmeTix.MelmeRel.Presentation
{
	/// <summary>
	/// One row of the resource field mapping grid (EditRessourceMapping); the property names are
	/// the FieldName values of the grid columns.
	/// </summary>
	public class MappingRecord
	{
		private string fFieldName;
		private string fMappingLabel;
		private bool fShow;

		public MappingRecord(string fFieldName, string fMappingLabel, bool fShow)
		{
			this.fFieldName = fFieldName;
			this.fMappingLabel = fMappingLabel;
			this.fShow = fShow;
		}

		public string FieldName
		{
			get
			{
				return this.fFieldName;
			}
		}
		public string MappingLabel
		{
			get
			{
				return this.fMappingLabel;
			}
			set
			{
				this.fMappingLabel = value;
			}
		}
		public bool Show
		{
			get
			{
				return this.fShow;
			}
			set
			{
				this.fShow = value;
			}
		}
	}
}
