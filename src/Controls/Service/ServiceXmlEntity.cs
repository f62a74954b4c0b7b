namespace SyneNor.Controls.Service
{
    using SyneNor.Controls.PanelBase;

    /// <summary>
    /// XML representation of a panel.
    /// </summary>
    public class ServiceXmlEntity : PanelBaseXmlEntity
    {
    }
}
