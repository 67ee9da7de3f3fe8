/*
 * Holds a timer's id, minutes and name, storing id and name in a private nested TimerData object
 * and minutes in a plain field.
 */
using System;

namespace JalroVio{
    public class TimerInfoDTO
    {

        public int Id
        {
            get
            {
                return data.Id;
            }
            set
            {
                data.Id = value;
            }
        }
        private int minutes;
        public int Minutes
        {
            get
            {
                return minutes;
            }
            set
            {
                minutes = value;
            }
        }
        public String Name
        {
            get
            {
                return data.Name;
            }
            set
            {
                data.Name = value;
            }
        }
        /// <summary>
        /// Field initializers run before the constructor body, so this object already exists when
        /// the constructor's Id and Name assignments write through to it.
        /// </summary>
        private TimerData data = new TimerData();
        public TimerInfoDTO(int Id, int Minutes, string Name)
        {
            this.Id = Id;
            this.Minutes = Minutes;
            this.Name = Name;
        }

        private class TimerData
        {
            public int Id;
            public string Name;
        }
    }
}
