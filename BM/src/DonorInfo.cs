/*
 * Holds one donor collection summary as text and a date: blood group, Rh, donation code and type,
 * place and volume. Every property is a plain wrapper, and Volume is a string, so it is not
 * treated as a number.
 */
using System;

namespace BM
{
    public class DonorInfo
    {
        public string ABO { get => aBO; set => aBO = value; }
        public DateTime CollectDate { get => collectDate; set => collectDate = value; }
        public string CollectPlaceName { get => collectPlaceName; set => collectPlaceName = value; }
        public string DonCode { get => donCode; set => donCode = value; }
        public string DonTypeName { get => donTypeName; set => donTypeName = value; }
        public string RhD { get => rhD; set => rhD = value; }
        public string Volume { get => volume; set => volume = value; }

        private string aBO;
        private DateTime collectDate;
        private string collectPlaceName;
        private string donCode;
        private string donTypeName;
        private string rhD;
        private string volume;

    }
}
