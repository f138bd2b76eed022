/*
 * Keeps SMS message templates (title, text, company) in one static list shared by the whole
 * process. The list can be replaced wholesale, upserted one template at a time by TitleID, or
 * searched by a title string or by an SmsTitle enum's description. The list must exist before any
 * lookup or single upsert, either from a SetCompanySmsTitle(List) call or from constructing any
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using LanveRo;

namespace Model
{
    [DataContract]
    public class ECompanySmsTitle
    {
        [DataMember]
        public int TitleID { get; set; }

        [DataMember]
        public string Title { get; set; }

        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public int CompanyID { get; set; }

        /// <summary>
        /// Shared list of loaded templates; the first instance creates it if no list has been set.
        /// </summary>
        static List<ECompanySmsTitle> _companySmsTitles { get; set; }

        public ECompanySmsTitle()
        {
            TitleID = 0;
            Title = "";
            Message = "";
            CompanyID = 0;
            if (_companySmsTitles == null)
                _companySmsTitles = new List<ECompanySmsTitle>();
        }

        /// <summary>
        /// Clears the list held so far, which also empties it for any other holder of that
        /// reference, then keeps the given list itself rather than a copy.
        /// </summary>
        public static void SetCompanySmsTitle(List<ECompanySmsTitle> eCompanySmsTitle)
        {
            if (_companySmsTitles != null)
            {
                _companySmsTitles.Clear();
            }
            _companySmsTitles = eCompanySmsTitle;
        }

        /// <summary>
        /// Upsert by TitleID: an entry with the same ID is dropped and the new one appended at the
        /// end, so list order changes.
        /// </summary>
        public static void SetCompanySmsTitle(ECompanySmsTitle eCompanySmsTitle)
        {
            var remove = _companySmsTitles.FirstOrDefault(i => i.TitleID == eCompanySmsTitle.TitleID);
            if (remove != null)
                _companySmsTitles.Remove(remove);
            _companySmsTitles.Add(eCompanySmsTitle);
        }

        public static List<ECompanySmsTitle> GetCompanySmsTitle() => _companySmsTitles;

        public static ECompanySmsTitle GetCompanySmsTitle(SmsTitle enumEntity) => _companySmsTitles.FirstOrDefault(i => i.Title == ((Enum)enumEntity).ToDescriptionFromEnumValue());

        public static ECompanySmsTitle GetCompanySmsTitle(string title) => _companySmsTitles.FirstOrDefault(i => i.Title == title);
    }
}
