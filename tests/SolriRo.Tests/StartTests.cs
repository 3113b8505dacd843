using System.Windows.Forms;
using Xunit;

// The program's forms share one CommandStation: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SolriRo.Tests
{
	public class StartTests
	{
		[Fact]
		public void MainWindowComesUpInDemoModeWithoutASettingForAModule()
		{
			using (Module_Main main = TestProgram.NewDemoMain())
			{
				Assert.True(CommandStation.Instance.IsDemo);
				Assert.Equal("DEMO", main.Text);
				Assert.Contains(SolriRo_Properties.Resources.RUNNING_IN_DEMO, CommandStation.Instance.GetLog());
			}
		}
	}
}
