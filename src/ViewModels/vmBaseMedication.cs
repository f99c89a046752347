/*
 * View model for a baseline medication view, holding a drug name, a selected drug and a start
 * date. SelectedDrug and SelectedStartDate raise PropertyChanged on every set so bound controls
 * refresh, while DrugName is a plain property. The constructor fills both text fields with
 * placeholder values.
 */
using System;
using System.ComponentModel;

namespace LorvoNor.ViewModels
{
    public class vmBaseMedication : INotifyPropertyChanged
    {
        private string _DrugName;

        public string DrugName
        {
            get { return _DrugName; }
            set { _DrugName = value; }
        }

        private string _SelectedDrug;

        public string SelectedDrug
        {
            get { return _SelectedDrug; }
            set { _SelectedDrug = value; RaisePropertyChanged("SelectedDrug"); }
        }


        /// <summary>
        /// Until it is set, this holds DateTime.MinValue.
        /// </summary>
        private DateTime _SelectedStartDate;

        public DateTime SelectedStartDate
        {
            get { return _SelectedStartDate; }
            set { _SelectedStartDate = value; RaisePropertyChanged("SelectedStartDate"); }
        }

        public vmBaseMedication()
        {
            DrugName = "XXXX";
            
            SelectedDrug = "YYYY";
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected virtual void RaisePropertyChanged(string propertyName)
        {
            // With no subscribers, as when the constructor sets SelectedDrug, the event is null
            // and nothing is raised.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
