using System;

namespace LanveTo.Basic.SurveyData.RAW_RTS820
{
    public enum TS2PCDataEnum_820
    { None,Coord_allavo, RAW_allavo, Coord_srd33, RAW_srd33 }

    /// <summary>
    /// Tells the two formats apart only by whether a comma appears anywhere in the content. Any
    /// comma at all, even inside a fixed-column file, selects the allavo variant.
    /// </summary>
    public class CheckDataTypeRTS820
    {
        public static TS2PCDataEnum_820 GetRAWType(string content)
        {
            if (content.Contains(","))
                return TS2PCDataEnum_820.RAW_allavo;
            else
                return TS2PCDataEnum_820.RAW_srd33;
        }

        public static TS2PCDataEnum_820 GetCoordType(string content)
        {
            if (content.Contains(","))
                return TS2PCDataEnum_820.Coord_allavo;
            else
                return TS2PCDataEnum_820.Coord_srd33;
        }
    }
}
