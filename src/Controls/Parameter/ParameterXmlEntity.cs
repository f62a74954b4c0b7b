using SyneNor.Controls.PanelBase;
using System;
namespace SyneNor.Controls.Parameter
{
    /// <summary>
    /// Entity to read the contents of a panel according to the XML embedded graphical user interface (GUI) from Device.
    /// </summary>
    [Serializable]    
    public class ParameterXmlEntity : PanelBaseXmlEntity
    {
    }
}
