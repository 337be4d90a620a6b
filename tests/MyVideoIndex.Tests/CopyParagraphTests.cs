using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using CaldaZa;
using Xunit;

namespace MyVideoIndex.Tests
{
    // The Duplicate_DocumentParagraph_Lnn methods copy a paragraph of any level under a header of their own level.
    public class CopyParagraphTests
    {
        // Columns that say where a paragraph hangs, not what it holds.
        const string Placement = @"^(DocumentParagraph_L\d\d_ID|DocumentFID|DHL_\d\d_FID|ObjectGuid|IsDeletedYN|OrderID|ParagraphID)$";

        static T Filled<T>() where T : new()
        {
            var item = new T();
            int n = 1;
            foreach (var p in typeof(T).GetProperties().Where(p => p.CanWrite))
            {
                var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                object value =
                    type == typeof(string) ? "text " + n :
                    type == typeof(Guid) ? Guid.NewGuid() :
                    type == typeof(DateTime) ? new DateTime(2019, 1, 1).AddDays(n) :
                    type == typeof(bool) ? (object)true :
                    type.IsPrimitive || type == typeof(decimal) ? Convert.ChangeType(n % 100 + 1, type) : null;
                if (value != null) p.SetValue(item, value);
                n++;
            }
            return item;
        }

        static void AssertContentCopied(object source, object copy)
        {
            foreach (var target in copy.GetType().GetProperties().Where(p => !Regex.IsMatch(p.Name, Placement) && (p.PropertyType.IsValueType || p.PropertyType == typeof(string))))
            {
                var from = source.GetType().GetProperty(target.Name);
                if (from == null || from.PropertyType != target.PropertyType) continue;
                Assert.True(Equals(from.GetValue(source), target.GetValue(copy)), target.Name + " was not copied");
            }
        }

        [Fact]
        public void L02_copy_takes_every_field_and_hangs_under_the_target_header()
        {
            var source = Filled<DocumentParagraph_L05>();
            var header = new DocumentHeader_L02 { DocumentHeader_L02_ID = Guid.NewGuid(), DocumentFID = Guid.NewGuid(), FirstLevelFid = 7, SecondLevelId = 3 };

            var copy = DocumentParagraph_L02.Duplicate_DocumentParagraph_L05(source, header, 100);

            AssertContentCopied(source, copy);
            Assert.NotNull(copy.DateEnd);
            Assert.Equal(source.ParagraphID + 100, copy.ParagraphID);
            Assert.NotEqual(Guid.Empty, copy.DocumentParagraph_L02_ID);
            Assert.Equal(header.DocumentFID, copy.DocumentFID);
            Assert.Equal(new[] { 7, 3 }, new[] { copy.DHL_01_FID, copy.DHL_02_FID });
            Assert.Equal(header.DocumentHeader_L02_ID, copy.ObjectGuid);
            Assert.Null(DocumentParagraph_L02.Duplicate_DocumentParagraph_L01(null, header));
        }

        [Fact]
        public void L03_copy_takes_every_field_and_hangs_under_the_target_header()
        {
            var source = Filled<DocumentParagraph_L06>();
            var header = new DocumentHeader_L03 { DocumentHeader_L03_ID = Guid.NewGuid(), DocumentFID = Guid.NewGuid(), FirstLevelFid = 1, SecondLevelFid = 2, ThirdLevelId = 3 };

            var copy = DocumentParagraph_L03.Duplicate_DocumentParagraph_L06(source, header, 20);

            AssertContentCopied(source, copy);
            Assert.Equal(source.ParagraphID + 20, copy.ParagraphID);
            Assert.NotEqual(Guid.Empty, copy.DocumentParagraph_L03_ID);
            Assert.Equal(header.DocumentFID, copy.DocumentFID);
            Assert.Equal(new[] { 1, 2, 3 }, new[] { copy.DHL_01_FID, copy.DHL_02_FID, copy.DHL_03_FID });
            Assert.Equal(header.DocumentHeader_L03_ID, copy.ObjectGuid);
            Assert.Null(DocumentParagraph_L03.Duplicate_DocumentParagraph_L01(null, header, 0));
        }

        [Fact]
        public void L04_copy_takes_every_field_and_hangs_under_the_target_header()
        {
            var source = Filled<DocumentParagraph_L02>();
            var header = new DocumentHeader_L04 { DocumentHeader_L04_ID = Guid.NewGuid(), DocumentFID = Guid.NewGuid(), DHL_01_FID = 2, DHL_02_FID = 4, DHL_03_FID = 6, DHL_04_ID = 8 };

            var copy = DocumentParagraph_L04.Duplicate_DocumentParagraph_L02(source, header, 30);

            AssertContentCopied(source, copy);
            Assert.Equal(source.ParagraphID + 30, copy.ParagraphID);
            Assert.NotEqual(source.DocumentParagraph_L02_ID, copy.DocumentParagraph_L04_ID);
            Assert.Equal(header.DocumentFID, copy.DocumentFID);
            Assert.Equal(new[] { 2, 4, 6, 8 }, new[] { copy.DHL_01_FID, copy.DHL_02_FID, copy.DHL_03_FID, copy.DHL_04_FID });
            Assert.Equal(header.DocumentHeader_L04_ID, copy.ObjectGuid);
        }

        [Fact]
        public void L05_copy_takes_every_field_and_hangs_under_the_target_header()
        {
            var source = Filled<DocumentParagraph_L01>();
            var header = new DocumentHeader_L05 { DocumentHeader_L05_ID = Guid.NewGuid(), DocumentFID = Guid.NewGuid(), DHL_01_FID = 1, DHL_02_FID = 2, DHL_03_FID = 3, DHL_04_FID = 4, DHL_05_ID = 5 };

            var copy = DocumentParagraph_L05.Duplicate_DocumentParagraph_L01(source, header, 10);

            AssertContentCopied(source, copy);
            Assert.Equal(source.ParagraphID + 10, copy.ParagraphID);
            Assert.Equal(header.DocumentFID, copy.DocumentFID);
            Assert.Equal(new[] { 1, 2, 3, 4, 5 }, new[] { copy.DHL_01_FID, copy.DHL_02_FID, copy.DHL_03_FID, copy.DHL_04_FID, copy.DHL_05_FID });
            Assert.Equal(header.DocumentHeader_L05_ID, copy.ObjectGuid);
        }
    }
}
