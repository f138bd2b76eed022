/*
 * Keeps log entries in a static in-memory list, shared process-wide and keyed by LogID. SetLog
 * works as an upsert: it removes an entry with the same ID through DeleteLog, then appends the new
 * one. Each static method that can fail catches exceptions and returns false instead of throwing.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Linq;

namespace Model {
    [DataContract]
    public class ELog : EntityBase {
        private int logID;
        [DataMember]
        public int LogID {
            get { return logID; }
            // The inequality check only skips rewriting an equal value, so the result is the same
            // as a plain assignment.
            set {
                if (logID != value) {
                    logID = value;
                }
            }
        }
        private DateTime? logDate;
        [DataMember]
        public DateTime? LogDate {
            get { return logDate; }
            set {
                if (logDate != value) {
                    logDate = value;
                }
            }
        }
        private int logEntityID;
        [DataMember]
        public int LogEntityID {
            get { return logEntityID; }
            set {
                if (logEntityID != value) {
                    logEntityID = value;
                }
            }
        }         
        private string detail;
        [DataMember]
        public string Detail {
            get { return detail; }
            set {
                if (detail != value) {
                    detail = value;
                }
            }
        }

        static List<ELog> listLog = new List<ELog>();
        public static ELog GetLog (int logID) {
            return listLog.Where(u => u.LogID == logID).FirstOrDefault();
        }
        public static List<ELog> GetLog () {
            return listLog;
        }
        /// <summary>
        /// An ID of 0 is refused, and only the first matching entry is removed. When nothing
        /// matches, Remove receives null and removes nothing, yet the method still returns true.
        /// </summary>
        public static bool DeleteLog (int logID) {
            try {
                if (logID == 0)
                    return false;
                listLog.Remove(listLog.Where(u => u.LogID == logID).FirstOrDefault());
                return true;
            } catch (Exception) {                
                return false;
            }
        }
        public static bool SetLog (int logID, DateTime? logDate, int userID, int logEntityID, string detail, bool isAddedServer) {
            try {
                // DeleteLog's result is ignored, and because it refuses ID 0, repeated calls with
                // logID 0 add more and more entries.
                DeleteLog(logID);
                listLog.Add(new ELog(logID, logDate, userID, logEntityID, detail, isAddedServer));
                return true;
            } catch (Exception) {
                return false;
            }
        }
        public static bool SetLog (ELog Log) {
            try {
                // A null argument throws when LogID is read, which the catch turns into false.
                DeleteLog(Log.LogID);
                listLog.Add(Log);
                return true;
            } catch (Exception) {
                return false;
            }
        }
        public ELog() { }
        /// <summary>
        /// UserID and IsAddedServer have no declaration in this class, so they come from
        /// EntityBase.
        /// </summary>
        public ELog(int logID, DateTime? logDate, int userID, int logEntityID, string detail, bool isAddedServer) {
            LogID = logID;
            LogDate = logDate;
            UserID = userID;
            LogEntityID = logEntityID;
            Detail = detail;
            IsAddedServer = isAddedServer;
        }
    }
}
