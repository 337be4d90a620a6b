/*
 * Holds one message as public, unchecked fields: who sent it to whom, subject, body and an event
 * time.
 */
using System;

namespace CaldaZa
{
    public class Message
    {
        public DateTime _Event_DateAndTime;
        public string _LGuid;
        public string _Recipient;
        public string _Sender;
        public string _Subject;
        public string _Body;
        public string _DescriptionOverride;
    }
}
