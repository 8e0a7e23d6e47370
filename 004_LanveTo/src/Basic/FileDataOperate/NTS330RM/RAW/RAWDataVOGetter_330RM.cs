/*
 * Chooses which RAW record class describes a buffer by reading two header bytes, and returns that
 * class's full name as a string, not an instance. Byte 3 picks the record kind. Byte 2 picks
 * between the plain namespaces and the ones suffixed with 1.
 */
namespace LanveTo.Basic.FileDataOperate.NTS330RM.RAW
{
    public class RAWDataVOGetter_330RM : IDataVOGetter
    {
        public string GetCurrentDataVO(byte[] bytes)
        {
            string dataVO = null;
            // The buffer needs at least four bytes; a shorter array throws
            // IndexOutOfRangeException here.
            byte binType = bytes[3];
            // Only the value 1 selects the Station1, SurveyData1 or BackSight1 classes; 0 or any
            // other value selects the unsuffixed ones.
            byte oldOrNewMark = bytes[2];

            // Kinds 1–3 are survey-sight coordinate, distance and angle, 4 is the station, and 5–7
            // are back-sight coordinate, distance and angle. For example, bytes[2] = 1 and
            // bytes[3] = 7 yield the BackSight1 angle class. A kind outside 1–7 matches no case,
            // and null is returned.
            switch (binType)
            {
                case 4:
                    // Each name must match the class's declared namespace exactly, which is
                    // NTS330.RAW here, not NTS330RM.RAW.
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.Station1.RAWCoordVO_STN_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.Station.RAWCoordVO_STN_330RM";
                    break;
                case 1:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1.RAWCoordinateVO_SS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData.RAWCoordinateVO_SS_330RM";
                    break;
                case 2:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1.RAWDistanceVO_SS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData.RAWDistanceVO_SS_330RM";
                    break;
                case 3:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData1.RAWAngleVO_SS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.SurveyData.RAWAngleVO_SS_330RM";
                    break;                        
                case 5:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1.RAWCoordinateVO_BS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight.RAWCoordinateVO_BS_330RM";
                    break;
                case 6:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1.RAWDistanceVO_BS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight.RAWDistanceVO_BS_330RM";
                    break;
                case 7:
                    if (oldOrNewMark == 1)
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight1.RAWAngleVO_BS_330RM";
                    else
                        dataVO = "LanveTo.Basic.FileDataOperate.NTS330.RAW.BackSight.RAWAngleVO_BS_330RM";
                    break;    
            }
            return dataVO;
        }
    }
}
