/*
 * Checks how Employee keeps users' remembered answers in a text file. SaveFavoriteAnswers merges
 * new answers into the file, and LoadFavoriteAnswers reads one user's answers of one type. The
 * ParseTo methods convert between typed answers, such as a volume or a document's last video
 * position, and the general EmployeeFavoriteAnswer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using MyVideoIndex.UtilityLibrary;
using Xunit;

namespace MyVideoIndex.Tests
{
    // A pause in the points editor writes each document's last viewed video position into a file of the user's answers.
    public class RememberedAnswersTests
    {
        [Fact]
        public void Saved_answers_replace_the_same_users_answers_of_that_type_and_keep_the_others()
        {
            // The file sits in a fresh folder that is not made beforehand, so the first save has
            // to create it; finally removes the folder.
            string file = Path.Combine(Path.GetTempPath(), "MyVideoIndexTests_" + Guid.NewGuid().ToString("N"), "answers.txt");
            Guid document = Guid.NewGuid();
            try
            {
                Employee.SaveFavoriteAnswers(file, new List<Employee.EmployeeFavoriteAnswer>
                {
                    Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForVolume(40) { UserID = 7 }),
                    Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForVolume(90) { UserID = 8 }),
                });
                // This second save holds user 7's new volume 65, so it replaces user 7's volume
                // 40, while user 8's 90 from the first save stays.
                Employee.SaveFavoriteAnswers(file, new List<Employee.EmployeeFavoriteAnswer>
                {
                    Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForVolume(65) { UserID = 7 }),
                    Employee.ParseToEmployeeFavoriteAnswer(new Employee.EmployeeFavoriteAnswerForDocumentVideo(document, 1, 10, 20, 83500) { UserID = 7 }),
                });

                List<Employee.EmployeeFavoriteAnswer> volumes = Employee.LoadFavoriteAnswers(file, 7, SourceTableForUserAnswerTypeEnum.Volume);
                Assert.Single(volumes);
                Assert.Equal(65, Employee.ParseToEmployeeFavoriteAnswerForVolume(volumes[0]).Volume);
                Assert.Equal(90, Employee.ParseToEmployeeFavoriteAnswerForVolume(Employee.LoadFavoriteAnswers(file, 8, SourceTableForUserAnswerTypeEnum.Volume)[0]).Volume);

                Employee.EmployeeFavoriteAnswerForDocumentVideo position =
                    Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(Employee.LoadFavoriteAnswers(file, 7, SourceTableForUserAnswerTypeEnum.DocumentVideo)[0]);
                Assert.Equal(document, position.DocumentID);
                // The position was given as 83500 milliseconds and reads back as 83.5 seconds.
                Assert.Equal(83.5m, position.ViewedTimeTotalSecondsDec);
            }
            finally
            {
                Directory.Delete(Path.GetDirectoryName(file), true);
            }
        }

        [Fact]
        public void Answers_that_do_not_parse_are_refused_or_read_as_nothing()
        {
            var notAVolume = new Employee.EmployeeFavoriteAnswer { AnswerType = SourceTableForUserAnswerTypeEnum.Volume, AnswerValue = "loud" };
            Assert.Throws<FormatException>(() => Employee.ParseToEmployeeFavoriteAnswerForVolume(notAVolume));
            // With false, a value that does not parse reads as volume 0 instead of throwing
            // FormatException.
            Assert.Equal(0, Employee.ParseToEmployeeFavoriteAnswerForVolume(notAVolume, false).Volume);

            Guid document = Guid.NewGuid();
            // With true, the test expects the document ID to be read and the time to stay 0, even
            // though the value ends in 4000.
            var idOnly = Employee.ParseToEmployeeFavoriteAnswerForDocumentVideo(
                new Employee.EmployeeFavoriteAnswer { AnswerValue = document + ";1;0;0;4000" }, true);
            Assert.Equal(document, idOnly.DocumentID);
            Assert.Equal(0, idOnly.ViewedTimeTotalMilliseconds);

            // A file that does not exist reads as an empty list, not an error.
            Assert.Empty(Employee.LoadFavoriteAnswers(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt"), 1, SourceTableForUserAnswerTypeEnum.Volume));
        }
    }
}
