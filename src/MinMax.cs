namespace SM_UniLog_2_Tool
{
	/// <summary>
	/// Allowed range of one input control, looked up by the control's name.
	/// </summary>
	class MinMax
	{
		public string Name;
		public int Min;
		public int Max;

		public MinMax(string name, int min, int max)
		{
			Name = name;
			Min = min;
			Max = max;
		}
	}
}
