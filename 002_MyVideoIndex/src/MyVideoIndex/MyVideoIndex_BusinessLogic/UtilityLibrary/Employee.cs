/*
 * Stores answers as text lines of the form userID|type|value and converts them to and from typed
 * forms. A volume value is one invariant-culture integer; a document-video value packs five
 * ';'-separated fields. LoadFavoriteAnswers reads the file and filters it by user and type, while
 * SaveFavoriteAnswers rewrites the whole file, replacing each stored line whose user and type
 * appear among the new answers.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace MyVideoIndex.UtilityLibrary
{
    /// <summary>
    /// These numbers are written as each line's second field, so lines already saved depend on them
    /// staying 1 and 2.
    /// </summary>
    public enum SourceTableForUserAnswerTypeEnum
    {
        Volume = 1,
        DocumentVideo = 2
    }

    /// <summary>
    /// The user's remembered answers, kept one a line in a file: user ID, answer type and the answer's value.
    /// </summary>
    public static class Employee
    {
        /// <summary>
        /// A value that contains '|' splits into more than three fields, so FromLine rejects that
        /// line when it is read back.
        /// </summary>
        private const char FieldSeparator = '|';
        private const char ValueSeparator = ';';

        public class EmployeeFavoriteAnswer
        {
            public short UserID { get; set; }
            public SourceTableForUserAnswerTypeEnum AnswerType { get; set; }
            public string AnswerValue { get; set; }

            internal string ToLine()
            {
                // E.g. user 7 with volume 40 is written as "7|1|40".
                return UserID.ToString(CultureInfo.InvariantCulture) + FieldSeparator + (int)AnswerType + FieldSeparator + AnswerValue;
            }

            internal static EmployeeFavoriteAnswer FromLine(string line)
            {
                string[] fields = line.Split(FieldSeparator);
                short userID;
                int answerType;
                // Blank lines, lines without exactly three fields, and lines whose ID or type
                // isn't a number give null, which the loaders here drop; the type isn't checked
                // against the enum, so "7|9|x" loads with AnswerType 9.
                if (fields.Length != 3 || !short.TryParse(fields[0], out userID) || !int.TryParse(fields[1], out answerType)) return null;

                return new EmployeeFavoriteAnswer { UserID = userID, AnswerType = (SourceTableForUserAnswerTypeEnum)answerType, AnswerValue = fields[2] };
            }
        }

        public class EmployeeFavoriteAnswerForVolume
        {
            public EmployeeFavoriteAnswerForVolume(int volume)
            {
                Volume = volume;
            }

            public short UserID { get; set; }
            public int Volume { get; set; }
        }

        public class EmployeeFavoriteAnswerForDocumentVideo
        {
            public EmployeeFavoriteAnswerForDocumentVideo(Guid documentID, int viewCounter, decimal popupWindowLeft, decimal popupWindowTop, int viewedTimeTotalMilliseconds)
            {
                DocumentID = documentID;
                ViewCounter = viewCounter;
                PopupWindowLeft = popupWindowLeft;
                PopupWindowTop = popupWindowTop;
                ViewedTimeTotalMilliseconds = viewedTimeTotalMilliseconds;
            }

            public short UserID { get; set; }
            public Guid DocumentID { get; set; }
            public int ViewCounter { get; set; }
            public decimal PopupWindowLeft { get; set; }
            public decimal PopupWindowTop { get; set; }
            public int ViewedTimeTotalMilliseconds { get; set; }

            public decimal ViewedTimeTotalSecondsDec
            {
                // Decimal division keeps the fraction: 1500 ms gives 1.5.
                get { return ViewedTimeTotalMilliseconds / 1000m; }
            }
        }

        /// <summary>
        /// The value is read as an invariant integer; with throwOnInvalidYN false, a value such as
        /// "abc" gives volume 0 in place of a FormatException.
        /// </summary>
        public static EmployeeFavoriteAnswerForVolume ParseToEmployeeFavoriteAnswerForVolume(EmployeeFavoriteAnswer answer, bool throwOnInvalidYN = true)
        {
            int volume;
            if (!int.TryParse(answer.AnswerValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out volume))
            {
                if (throwOnInvalidYN) throw new FormatException("Not a volume answer: " + answer.AnswerValue);
                volume = 0;
            }

            return new EmployeeFavoriteAnswerForVolume(volume) { UserID = answer.UserID };
        }

        public static EmployeeFavoriteAnswerForDocumentVideo ParseToEmployeeFavoriteAnswerForDocumentVideo(EmployeeFavoriteAnswer answer, bool documentIDOnlyYN = false)
        {
            // A null value is split as an empty string, so values[0] always exists.
            string[] values = (answer.AnswerValue ?? string.Empty).Split(ValueSeparator);
            Guid documentID;
            // An unreadable first field does not throw, as TryParse's result is ignored.
            Guid.TryParse(values[0], out documentID);
            // A call asking for the ID alone, or a value without exactly five fields, gives zero
            // for the counter, the position and the time.
            if (documentIDOnlyYN || values.Length != 5)
                return new EmployeeFavoriteAnswerForDocumentVideo(documentID, 0, 0, 0, 0) { UserID = answer.UserID };

            // The other four fields must parse with the invariant culture or Parse throws; e.g.
            // fields 3, 10.5, 20 and 90000 after the ID give 3 views at (10.5, 20) and 90 s
            // watched.
            return new EmployeeFavoriteAnswerForDocumentVideo(documentID
                , int.Parse(values[1], CultureInfo.InvariantCulture)
                , decimal.Parse(values[2], CultureInfo.InvariantCulture)
                , decimal.Parse(values[3], CultureInfo.InvariantCulture)
                , int.Parse(values[4], CultureInfo.InvariantCulture)) { UserID = answer.UserID };
        }

        public static EmployeeFavoriteAnswer ParseToEmployeeFavoriteAnswer(EmployeeFavoriteAnswerForVolume volume)
        {
            return new EmployeeFavoriteAnswer
            {
                UserID = volume.UserID,
                AnswerType = SourceTableForUserAnswerTypeEnum.Volume,
                AnswerValue = volume.Volume.ToString(CultureInfo.InvariantCulture)
            };
        }

        /// <summary>
        /// The fields are written in the order the document-video parser reads them, so a value
        /// reads back the same; the Guid is written with its default ToString format.
        /// </summary>
        public static EmployeeFavoriteAnswer ParseToEmployeeFavoriteAnswer(EmployeeFavoriteAnswerForDocumentVideo documentVideo)
        {
            return new EmployeeFavoriteAnswer
            {
                UserID = documentVideo.UserID,
                AnswerType = SourceTableForUserAnswerTypeEnum.DocumentVideo,
                AnswerValue = string.Join(ValueSeparator.ToString(), documentVideo.DocumentID
                    , documentVideo.ViewCounter.ToString(CultureInfo.InvariantCulture)
                    , documentVideo.PopupWindowLeft.ToString(CultureInfo.InvariantCulture)
                    , documentVideo.PopupWindowTop.ToString(CultureInfo.InvariantCulture)
                    , documentVideo.ViewedTimeTotalMilliseconds.ToString(CultureInfo.InvariantCulture))
            };
        }

        public static List<EmployeeFavoriteAnswer> LoadFavoriteAnswers(string filePathName, short userID, SourceTableForUserAnswerTypeEnum answerType)
        {
            // A missing file gives an empty list, not an error.
            if (!File.Exists(filePathName)) return new List<EmployeeFavoriteAnswer>();

            // The file's line order is kept, and malformed lines and answers of other users or
            // types are left out.
            return File.ReadAllLines(filePathName).Select(EmployeeFavoriteAnswer.FromLine)
                .Where(a => a != null && a.UserID == userID && a.AnswerType == answerType).ToList();
        }

        public static void SaveFavoriteAnswers(string filePathName, List<EmployeeFavoriteAnswer> answers)
        {
            List<EmployeeFavoriteAnswer> kept = File.Exists(filePathName)
                ? File.ReadAllLines(filePathName).Select(EmployeeFavoriteAnswer.FromLine).Where(a => a != null).ToList()
                : new List<EmployeeFavoriteAnswer>();
            // Each stored answer whose user and type match any new answer is removed, so saving
            // one volume answer for user 7 drops all of user 7's stored volume lines; an empty
            // list keeps every valid line and loses only malformed ones.
            kept.RemoveAll(k => answers.Any(a => a.UserID == k.UserID && a.AnswerType == k.AnswerType));

            // GetFullPath makes a bare file name still yield a folder to create, where
            // GetDirectoryName alone would give a path that CreateDirectory rejects.
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(filePathName)));
            // Lines kept from the file come first and the new answers follow, in the order given.
            File.WriteAllLines(filePathName, kept.Concat(answers).Select(a => a.ToLine()));
        }
    }
}
