/*
 * Supplies autocomplete suggestions from a fixed in-memory list of medication names shared by all
 * instances. A null filter, or one shorter than three characters, yields null. Otherwise the list
 * is built on first use under a shared lock. Every entry whose lowercase form contains the
 * lowercase filter is returned, in list order, in a new list.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using WpfControls.Editors; 

namespace WpfControls.CS
{
    public class MedicationSuggestionProvider : ISuggestionProvider
    {
        /// <summary>
        /// Initialise the suggestion list. For now, this is hardcoded as strings for HIV antiviral agents.
        /// </summary>
        private void Init()
        {
            // The caller already holds this lock; C# locks are reentrant, so this nested lock on
            // the same thread does not block.
            lock (objLock)
            {
                // Create records in memory for the suggestions we have
                lstMedications = new List<string>();
                // Entries are matched and shown exactly as written, leading space included, since
                // the filter is a plain substring test.
                lstMedications.Add("Asprin");
                lstMedications.Add("abacavir (Ziagen)");
                lstMedications.Add("efavirenz/emtriacitabine/tenofovir disoproxil fumarate (Atripla)");
                lstMedications.Add("lamivudine/zidovudine (Combivir)");
                lstMedications.Add("emtriacitabine/rilpivirine/tenofovir disoproxil fumarate (Complera)");
                lstMedications.Add("emtricitabine (Emtriva)");
                lstMedications.Add("lamivudine (Epivir)");
                lstMedications.Add("abacavir/lamivudine (Epzicom)");
                lstMedications.Add(" zidovudine (Retrovir)");
                lstMedications.Add("abacavir/lamivudine/zidovudine (Trizivir)");
                lstMedications.Add("emtricitabine/tenofovire disoproxil fumarate (Truvada)");
                lstMedications.Add("didanosine (Videx)");
                lstMedications.Add("didanosine extended release (Videx EC)");
                lstMedications.Add("tenofovir disoproxil fumarate (Viread)");
                lstMedications.Add("stavudine (Zerit)");
                lstMedications.Add("rilpivirine (Edurant)");
                lstMedications.Add("etravirine (Intelence)");
                lstMedications.Add("delavirdine mesylate (Rescriptor)");
                lstMedications.Add("efavirenz (Sustiva)");
                lstMedications.Add("nevirapine (Viramune)");
                lstMedications.Add("nevirapine extended-release (Viramune XR)");
                lstMedications.Add("tipranavir (Aptivus)");
                lstMedications.Add("indinavir (Crixivan)");
                lstMedications.Add("atazanavir/cobicistat (Evotaz)");
                lstMedications.Add("saquinavir (Invirase)");
                lstMedications.Add("lopinavir/ritonavir (Kaletra)");
                lstMedications.Add("fosamprenavir (Lexiva)");
                lstMedications.Add("ritonavir (Norvir)");
                lstMedications.Add("darunavir/cobicistat (Prezcobix)");
                lstMedications.Add("darunavir (Prezista)");
                lstMedications.Add("atazanavir (Reyataz)");
                lstMedications.Add("nelfinavir (Viracept)");
            }
        }

        public IEnumerable GetSuggestions(string filter)
        {
            // Null, not an empty list, is returned here, so callers must handle a null result; for
            // example, "ab" returns null while "abc" is searched.
            if (string.IsNullOrEmpty(filter)) { return null; }
            if (filter.Length < 3) { return null; }
            // Built lazily on the first real query; the check and the build both hold the lock,
            // so no caller sees a half-built list.
            lock (objLock) { if (lstMedications == null) { Init(); } }

            List<string> filteredResults = new List<string>();
            // Lowercasing both sides makes the match case-insensitive; for example, "VIR" matches
            // "lamivudine (Epivir)" and "ritonavir (Norvir)".
            string lowerFilter = filter.ToLower();
            
            // The list is read outside the lock, which relies on it never changing after Init has
            // filled it.
            foreach (string item in lstMedications)
            {
                // Simple case-insensitive contains match
                if (item.ToLower().Contains(lowerFilter))
                {
                    filteredResults.Add(item);
                }
            }

            // A fresh list is returned on each call, so a caller can change it without touching
            // the shared data.
            return filteredResults;

        }

        #region Members

        /// <summary>
        /// These fields are static, so one list and one lock serve every provider instance; null
        /// means the list has not been built yet.
        /// </summary>
        private static List<string> lstMedications = null;
        private static object objLock = new object();

        #endregion
    }
}
