// Stand-in for the blood centre's HisService (see SoapServer.cs): the 12 business uploads of the
// workbook import. Each stores its records under the operation and the master record's key,
// refuses a key it already holds, and writes a line per stored record to its output.
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using DataManager.WebService;

namespace BloodCentre
{
    public class HisService
    {
        private readonly Data data;
        private readonly TextWriter output;
        private readonly HashSet<string> stored = new HashSet<string>();

        public HisService(Data data, TextWriter output)
        {
            this.data = data;
            this.output = output;
        }

        public string GetApplyBill(string userName, string userPwd, ClinicApplyClex[] applyClexs, ref int successCount)
        {
            return Store("GetApplyBill", userName, userPwd, applyClexs, "BillId", ref successCount);
        }

        public string GetTestInfo(string userName, string userPwd, TestInfo[] testInfos, ref int successCount)
        {
            return Store("GetTestInfo", userName, userPwd, testInfos, "BillId", ref successCount);
        }

        /// <summary>
        /// With System_TextPost "0" a cross-match is keyed by the hospital's own id, HosMatchId.
        /// </summary>
        public string GetMatchInfo(string userName, string userPwd, MatchingInfoClex[] matchingInfoClexs, ref int successCount)
        {
            User user = data.CheckUser(userName, userPwd);
            string key = data.FindHospital(user.HospitalId).TextPost == "0" ? "HosMatchId" : "Id";
            return Store("GetMatchInfo", userName, userPwd, matchingInfoClexs, key, ref successCount);
        }

        public string GetMatchAnnulInfo(string userName, string userPwd, MatchAnnulClex[] matchAnnulClex, ref int successCount)
        {
            return Store("GetMatchAnnulInfo", userName, userPwd, matchAnnulClex, "Id", ref successCount);
        }

        public string GetSendToClinical(string userName, string userPwd, SendToClinicInfoClex[] sendToClinicInfoClex, ref int successCount)
        {
            return Store("GetSendToClinical", userName, userPwd, sendToClinicInfoClex, "Id", ref successCount);
        }

        public string GetSendBackInfo(string userName, string userPwd, BloodClinicRollBackInfoClex[] rollBackInfoClexs, ref int successCount)
        {
            return Store("GetSendBackInfo", userName, userPwd, rollBackInfoClexs, "Id", ref successCount);
        }

        public string GetRejectInfo(string userName, string userPwd, BloodRejectClex[] rejectClexs, ref int successCount)
        {
            return Store("GetRejectInfo", userName, userPwd, rejectClexs, "Id", ref successCount);
        }

        public string GetRollbackApply(string userName, string userPwd, RollbackApplyInfoClex[] rollbackApplyInfoClex, ref int successCount)
        {
            return Store("GetRollbackApply", userName, userPwd, rollbackApplyInfoClex, "Id", ref successCount);
        }

        public string GetBloodRollBack(string userName, string userPwd, BloodRollbackInfoClex[] rloodRollbackInfoClex, ref int successCount)
        {
            return Store("GetBloodRollBack", userName, userPwd, rloodRollbackInfoClex, "Id", ref successCount);
        }

        public string GetSendToHospitalInfo(string userName, string userPwd, SendToHospitalInfoClex[] sendToHospitalInfoClex, ref int successCount)
        {
            return Store("GetSendToHospitalInfo", userName, userPwd, sendToHospitalInfoClex, "Id", ref successCount);
        }

        public string GetBloodSendRollbackInfo(string userName, string userPwd, BloodSendRollbackInfoClex[] bloodRollbackInfoClexs, ref int successCount)
        {
            return Store("GetBloodSendRollbackInfo", userName, userPwd, bloodRollbackInfoClexs, "Id", ref successCount);
        }

        public string GetTranReactionInfo(string userName, string userPwd, TranReactionClex[] tranReactionClexs, ref int successCount)
        {
            return Store("GetTranReactionInfo", userName, userPwd, tranReactionClexs, "Id", ref successCount);
        }

        /// <summary>
        /// Stores each record (a master record with its detail array, or a record alone) under the
        /// operation and the master's key property; a key already held is refused and named in the
        /// returned text.
        /// </summary>
        private string Store(string operation, string userName, string userPwd, object[] records, string keyProperty, ref int successCount)
        {
            User user = data.CheckUser(userName, userPwd);
            List<string> refused = new List<string>();
            successCount = 0;
            foreach (object record in records ?? new object[0])
            {
                // A master record with details (a ...Clex) holds the master and the detail array.
                object master = record;
                Array details = null;
                if (record.GetType().Name.EndsWith("Clex"))
                {
                    foreach (PropertyInfo property in record.GetType().GetProperties())
                    {
                        if (property.PropertyType.IsArray)
                        {
                            details = (Array)property.GetValue(record, null);
                        }
                        else
                        {
                            master = property.GetValue(record, null);
                        }
                    }
                }
                object key = master.GetType().GetProperty(keyProperty).GetValue(master, null);
                lock (stored)
                {
                    if (!stored.Add(operation + "\n" + user.HospitalId + "\n" + key))
                    {
                        refused.Add(keyProperty + "=" + key + "已存在");
                        continue;
                    }
                }
                successCount++;
                output.WriteLine("{0} {1} {2}={3} 明细{4}条", operation, user.HospitalId, keyProperty, key, details == null ? 0 : details.Length);
            }
            return refused.Count == 0 ? "" : string.Join("；", refused.ToArray());
        }
    }
}
