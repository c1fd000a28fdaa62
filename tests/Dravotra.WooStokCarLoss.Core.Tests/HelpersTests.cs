/*
 * Checks the static helpers for base64 text, SHA-256 document digests and date handling, including
 * how they fail on bad input.
 */
using System.Text;
using Dravotra.WooStokCarLoss.Core.Helpers;

namespace Dravotra.WooStokCarLoss.Core.Tests;

public class HelpersTests
{
    [Fact]
    public void Base64_TexteAccentue_FaitLAllerRetour()
    {
        // Accented text comes back intact, so encoding and decoding use the same text encoding.
        var base64 = Base64Helper.GetBase64("Élève à l'école");

        Assert.Equal("Élève à l'école", Base64Helper.GetStringFromBase64(base64));
    }

    [Fact]
    public void DocHash_LesTroisFormes_DonnentLeMemeSha256()
    {
        var data = Encoding.UTF8.GetBytes("abc");
        // The expected digest, written as base64 text.
        const string sha256Abc = "ungWv48Bz+pBQUDeXa4iI7ADYaOWF3qctBD/YfIAFa0=";

        // The byte array, a stream over the same bytes and the base64 string of those bytes all
        // give one digest. So the string overload decodes base64 before hashing rather than
        // hashing the characters.
        Assert.Equal(sha256Abc, DocHashHelper.GetHash(data));
        Assert.Equal(sha256Abc, DocHashHelper.GetHash(new MemoryStream(data)));
        Assert.Equal(sha256Abc, DocHashHelper.GetHash(Convert.ToBase64String(data)));
    }

    [Fact]
    public void TexteQuiNestPasDuBase64_LeveFormatException()
    {
        // Both helpers throw FormatException from base64 decoding rather than returning a value.
        Assert.Throws<FormatException>(() => Base64Helper.GetStringFromBase64("pas du base64 !"));
        Assert.Throws<FormatException>(() => DocHashHelper.GetHash("pas du base64 !"));
    }

    [Fact]
    public void DateTimeHelper_ComparaisonsEtTroncatures()
    {
        var date = new DateTime(2022, 3, 17, 14, 30, 0);

        Assert.True(date.IsSameDay(new DateTime(2022, 3, 17, 23, 59, 0)));
        Assert.False(date.IsSameDay(new DateTime(2022, 3, 18)));
        // IsDefault looks only at the date part, so 10:00 on 1 January of year 1 still counts as
        // default.
        Assert.True(new DateTime(1, 1, 1, 10, 0, 0).IsDefault());
        Assert.False(new DateTime(1, 1, 2).IsDefault());
        Assert.True(DateTime.Now.IsToday());
        Assert.False(DateTime.Now.AddDays(-1).IsToday());
        // TargetMonth drops to the first of the month at midnight and TargetYear to 1 January.
        // TargetMonthString gives the capitalised French month name and the year.
        Assert.Equal(new DateTime(2022, 3, 1), date.TargetMonth());
        Assert.Equal(new DateTime(2022, 1, 1), date.TargetYear());
        Assert.Equal("Mars 2022", date.TargetMonthString());
        Assert.Equal("Décembre", DateTimeHelper.GetNameMonth(12));
    }

    [Fact]
    public void GetNameMonth_HorsDe1A12_LeveNotSupportedException()
    {
        // A month number of 13 throws instead of wrapping round or returning empty text.
        Assert.Throws<NotSupportedException>(() => DateTimeHelper.GetNameMonth(13));
    }

    /// <summary>
    /// Minutes and seconds are dropped and the hour is fixed by the slot: 2 for the morning, 14
    /// otherwise, whatever the original hour (9:45 here).
    /// </summary>
    [Theory]
    [InlineData(true, 2)]
    [InlineData(false, 14)]
    public void FormatReservation_DonneLHeureDuCreneau(bool isMorning, int heure)
    {
        var date = new DateTime(2022, 3, 17, 9, 45, 12);

        Assert.Equal(new DateTime(2022, 3, 17, heure, 0, 0), date.FormatReservation(isMorning));
    }
}
