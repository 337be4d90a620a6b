using System.Collections.Generic;
using System.Linq;

namespace MyVideoIndex.Properties
{
    partial class Settings
    {
        /// <summary>
        /// The entry of the favourite videos list that separates its groups; it stands where a video address would.
        /// </summary>
        public const string FavoriteSeperator = "----------";

        public static class Merge
        {
            /// <summary>
            /// Row heights of the attachment view: [1] large, [2] medium, [3] small.
            /// </summary>
            public static readonly SettingValueList ATTACHMENTVIEW_ROW_HEIGHT_VALUE = new SettingValueList(0d, 120d, 80d, 48d);
        }

        public sealed class SettingValueList
        {
            private readonly object[] _Values;

            public SettingValueList(params object[] values)
            {
                _Values = values;
            }

            public List<object> P_LIST()
            {
                return _Values.ToList();
            }
        }
    }
}
