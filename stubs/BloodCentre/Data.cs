// Stand-in for the blood centre's web service (see SoapServer.cs): its users, hospitals and
// dictionaries, read from the plain data file BloodCentre.json with Syralia.Json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using DataManager.WebExportService;
using Syralia.Json;

namespace BloodCentre
{
    public class Data
    {
        public User[] Users { get; set; }

        public Hospital[] Hospitals { get; set; }

        /// <summary>
        /// Reads the data file; Syralia.Json reads compact JSON, so the layout's white space outside
        /// strings is dropped first.
        /// </summary>
        public static Data Load(string file)
        {
            StringBuilder json = new StringBuilder();
            bool inString = false;
            string text = File.ReadAllText(file);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (inString || !char.IsWhiteSpace(c))
                {
                    json.Append(c);
                }
                if (inString && c == '\\')
                {
                    json.Append(text[++i]);
                }
                else if (c == '"')
                {
                    inString = !inString;
                }
            }
            return (Data)json.ToString().ToCSharp(typeof(Data));
        }

        /// <summary>
        /// The user of this name and password; any other pair is refused.
        /// </summary>
        public User CheckUser(string userName, string password)
        {
            foreach (User user in Users)
            {
                if (user.UserName == userName && user.UserPassword == password)
                {
                    return user;
                }
            }
            throw new UnauthorizedAccessException("用户名或密码错误。");
        }

        public Hospital FindHospital(string hospitalId)
        {
            foreach (Hospital hospital in Hospitals)
            {
                if (hospital.HospitalId == hospitalId)
                {
                    return hospital;
                }
            }
            return null;
        }
    }

    public class User
    {
        public string UserName { get; set; }

        public string UserPassword { get; set; }

        public string HospitalId { get; set; }
    }

    public class Hospital
    {
        public string HospitalId { get; set; }

        /// <summary>
        /// System_TextPost: "0" for code and name columns, "1" for id columns.
        /// </summary>
        public string TextPost { get; set; }

        public EntityDictionary[] Dictionaries { get; set; }
    }

    /// <summary>
    /// One dictionary: its columns in order, shown or hidden, and each column's values.
    /// </summary>
    public class EntityDictionary
    {
        public string Name { get; set; }

        public decimal Id { get; set; }

        public ExportDicList[] Columns { get; set; }

        public Dictionary<string, object[]> Rows { get; set; }
    }
}
