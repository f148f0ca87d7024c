namespace UsageSampleComp
{
	/// <summary>
	/// The component's window, opened when the component is activated.
	/// </summary>
	internal class MyForm : System.Windows.Forms.Form
	{
		public MyForm()
		{
			Text = "UsageSampleComp";
		}
	}
}
