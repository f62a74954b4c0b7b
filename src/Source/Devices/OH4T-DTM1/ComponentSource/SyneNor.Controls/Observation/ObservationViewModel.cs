/*
 * Defines a plain value record holding one trend sample's timestamp and string readings.
 */
using SyneNor.Controls.PanelBase;
using System;

namespace SyneNor.Controls.Observation
{
    public struct TrendData
    {
        public DateTime Time;
        public string PV;
        public string BDC1Do;
        public string BDC2Do;
    }
}
