/*
 * Tracks which dimension sides (front, side, back) are turned on and raises change notifications
 * for binding. SettingsChangeed keeps the front option consistent with the others: while side or
 * back is on, front is forced on and locked. Both copy paths exist, but they copy different
 * amounts of state.
 */
using System.ComponentModel;
using System.Xml.Serialization;

namespace VelraVio.Revit.FramingExtensions4D.FramingTools.Dimensioning
{
    public class VisibilityVM : INotifyPropertyChanged
    {
        private bool _back;
        /// <summary>
        /// Front and side start on and back starts off. Front also starts read-only.
        /// </summary>
        private bool _front = true;
        private bool _side = true;
        private bool _isMainGeomentryFrontReadOnly=true;

        public VisibilityVM() { }

        /// <summary>
        /// Copies only the three side flags. IncludePrecastConcreateToConreate and the read-only
        /// flag keep their defaults.
        /// </summary>
        public VisibilityVM(VisibilityVM from)
        {
            Back = from.Back;
            Front = from.Front;
            Side = from.Side;
        }

        public bool Front { get => _front; set { _front = value; OnPropertyChanged("Front"); } }
        public bool Side { get => _side; set { _side = value; OnPropertyChanged("Side"); } }
        public bool Back { get => _back; set { _back = value; OnPropertyChanged("Back"); } }

        public bool IncludePrecastConcreateToConreate { get; set; }
        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged(string name)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        [XmlIgnore]
        public bool IsMainGeomentryFrontReadOnly { get => _isMainGeomentryFrontReadOnly; set { _isMainGeomentryFrontReadOnly = value; OnPropertyChanged(nameof(IsMainGeomentryFrontReadOnly)); } }

        #endregion


        /// <summary>
        /// Meant to be subscribed to PropertyChanged. Example: Side=true, Back=false, Front=false
        /// goes to the else branch, which locks front read-only and sets Front=true. With Side and
        /// Back both false, front becomes editable. The inner checks set a value only when it
        /// differs, which keeps notifications from being raised again for nothing.
        /// </summary>
        public void SettingsChangeed(object sender, PropertyChangedEventArgs e)
        {
            try
            {
                if (!Side && !Back)
                {
                    if (IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = false;
                    }

                }
                else
                {
                    if (!IsMainGeomentryFrontReadOnly)
                    {
                        IsMainGeomentryFrontReadOnly = true;
                    }
                    if (!Front)
                    {
                        Front = true;
                    }
                }
            }
            catch 
            {
            }
           
        }

        /// <summary>
        /// A shallow clone: every field is copied, including the PropertyChanged delegate, so the
        /// copy notifies the same subscribers.
        /// </summary>
        public VisibilityVM GetCopy()
        {
            return (VisibilityVM)MemberwiseClone();
        }
    }

    
}
