/*
 * Holds one free-text comment record and writes it as a single line: "CO, " plus the text for
 * Allavo, "13NM " plus the text for SDR33, and null for Topcon.
 */
using System;

namespace LanveTo.Basic.FileDataOperate.RTS820RM.RAW
{
    public class RAW_CO_820RM : IDataVO
    {
        public static int ItemSize = 128;             

        private int state;

        public int State
        {
            get { return state; }
            set { state = value; }
        }

        private string coStr;

        public string CoStr
        {
            get { return coStr; }
            set { coStr = value; }
        }
	   	   
        public string ToAllavoStringDisplay() 
        {
            // Newlines are replaced in the stored text itself, so CoStr stays changed for later
            // calls; CoStr must not be null.
            this.CoStr = this.CoStr.Replace('\n', ' ');
            string rsStr = "CO, " + this.CoStr + "\n";

            return rsStr;    
        }

        public string ToSDR33StringDisplay() 
        {
            this.CoStr = this.CoStr.Replace('\n', ' ');
            string rsStr = "13NM " + this.CoStr + "\n";

            return rsStr;    
        }

        public string ToTopconStringDisplay() 
        {
            return null;
        }
    }
}
