/*
 * Classifies text content as one of two TS2PCDataEnum_820 variants for raw data or for coordinate
 * data, choosing by whether a comma appears.
 */
using System;
using System.Linq;

namespace LanveTo.Basic.SurveyData
{
   public class CheckDataTypeRTS820
    {
       public static TS2PCDataEnum_820 GetRAWType(string content)
       {
           // A single comma anywhere selects RAW_nikon; any comma-free text gives RAW_srd33.
           if (content.Contains(","))
           {
               return TS2PCDataEnum_820.RAW_nikon;
           }
           else
           {
               return TS2PCDataEnum_820.RAW_srd33;
           }
       }

       public static TS2PCDataEnum_820 GetCoordType(string content)
       {
           if (content.Contains(","))
           {
               return TS2PCDataEnum_820.Coord_nikon;
           }
           else
           {
               return TS2PCDataEnum_820.Coord_srd33;
           }
       }
    }
}
