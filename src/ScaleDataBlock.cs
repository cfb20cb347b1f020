namespace EvtaVel
{
	/// <summary>
	/// The blocks of scale-table data, numbered as the entries of ScaleTableExport's list
	/// (ScaleTableExport.mode): 0 all of them, 1 to 4 one group of scale templates, 5 the price rules.
	/// </summary>
	public enum ScaleDataBlock
	{
		SetpointData = 0,
		SetReturnVK = 1,
		SetReturnEK = 2,
		SetProfitVK = 3,
		SetProfitEK = 4,
		SetpriceRules = 5
	}
}
