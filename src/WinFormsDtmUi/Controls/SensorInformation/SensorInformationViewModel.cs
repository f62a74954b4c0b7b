/*
 * Sensor information view model; adds nothing to its panel base view model.
 */
using SyneNor.Controls.PanelBase;

namespace SyneNor.Controls.SensorInformation
{
  public class SensorInformationViewModel : PanelBaseViewModel
  {
  }
}
