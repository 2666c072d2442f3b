// Stand-in for the blood centre's ExportService (see SoapServer.cs): log in, the hospital's
// System_TextPost and its dictionaries. Every call checks the UsernamePasswordHeader.
using System;
using System.Collections.Generic;
using DataManager.WebExportService;
using Syralia.Json;

namespace BloodCentre
{
    public class ExportService
    {
        private readonly Data data;

        public ExportService(Data data)
        {
            this.data = data;
        }

        public UsernamePasswordHeader UsernamePasswordHeaderValue { get; set; }

        private User CheckUser()
        {
            UsernamePasswordHeader header = UsernamePasswordHeaderValue ?? new UsernamePasswordHeader();
            return data.CheckUser(header.UserName, header.Password);
        }

        [Header("UsernamePasswordHeaderValue")]
        public UserInfo Login()
        {
            User user = CheckUser();
            return new UserInfo { UserName = user.UserName, UserPassword = user.UserPassword, HospitalId = user.HospitalId };
        }

        [Header("UsernamePasswordHeaderValue")]
        public string SelectSystemSettingsInfos(string hospitalId)
        {
            CheckUser();
            Hospital hospital = data.FindHospital(hospitalId);
            return hospital == null ? "" : hospital.TextPost;
        }

        [Header("UsernamePasswordHeaderValue")]
        public string SelectSettingsEntityDics(string hospitalId)
        {
            CheckUser();
            Dictionary<string, decimal> dictionaries = new Dictionary<string, decimal>();
            Hospital hospital = data.FindHospital(hospitalId);
            if (hospital != null)
            {
                foreach (EntityDictionary dictionary in hospital.Dictionaries)
                {
                    dictionaries.Add(dictionary.Name, dictionary.Id);
                }
            }
            return CSharp.Serialize(dictionaries);
        }

        /// <summary>
        /// The dictionary's columns, and the values of its shown columns in column order.
        /// </summary>
        [Header("UsernamePasswordHeaderValue")]
        public DataAndCss SelectAttrAndCss(string hospitalId, decimal id)
        {
            CheckUser();
            Hospital hospital = data.FindHospital(hospitalId);
            EntityDictionary dictionary = hospital == null ? null : Array.Find(hospital.Dictionaries, d => d.Id == id);
            if (dictionary == null)
            {
                throw new ArgumentException("没有字典：" + id);
            }
            Dictionary<string, object[]> rows = new Dictionary<string, object[]>();
            foreach (ExportDicList column in dictionary.Columns)
            {
                if (column.Display == "1")
                {
                    rows.Add(column.AttributeName, dictionary.Rows[column.AttributeName]);
                }
            }
            return new DataAndCss { CSS = dictionary.Columns, DATA = CSharp.Serialize(rows) };
        }
    }
}
