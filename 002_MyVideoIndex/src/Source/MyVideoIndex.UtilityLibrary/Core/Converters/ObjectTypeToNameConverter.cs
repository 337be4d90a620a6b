/*
 * Turns a bound entity into display text. It compares the runtime type name against six entity
 * types and returns that entity's Name, or the type name itself when Name is null, empty or
 * whitespace. For example, a Tag whose Name is "  " shows as "Tag". The conversion is one-way.
 */
using MyVideoIndex.BusinessLogic.Entities;
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MyVideoIndex.UtilityLibrary.Core.Converters {
    public class ObjectTypeToNameConverter : IValueConverter {
        public object Convert(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            if (value == null) {
                return null;
            }
            // Matching uses the exact runtime type name, so a subclass reports its own name and
            // falls through to the final null.
            var conName = value.GetType().Name;
            if ( "Character".Equals(conName) ) {
                var s = (value as Character).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            } else if ( "Location".Equals(conName) ) {
                var s = (value as MyVideoIndex.BusinessLogic.Entities.Location).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            } else if ( "Tag".Equals(conName) ) {
                var s = (value as Tag).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            } else if ( "DigitalObject".Equals(conName) ) {
                var s = (value as DigitalObject).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            } else if ( "Project".Equals(conName) ) {
                var s = (value as Project).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            } else if ( "SubLocation".Equals(conName) ) {
                var s = (value as SubLocation).Name;
                return string.IsNullOrWhiteSpace(s) ? conName : s;
            }
            // Any type outside the six listed names produces null, which leaves the bound text
            // empty.
            return null;
        }
        /// <summary>
        /// One-way: edits are never pushed back to the source.
        /// </summary>
        public object ConvertBack(object value, Type targetType, object parameter, System.Globalization.CultureInfo culture) {
            return null;
        }
    }
}
