/*
 * Checks two helpers in isolation: the round trip of the digit-based text encryption, and the
 * NTSTATUS severity and conversion helpers. No server or form is involved.
 */
using System;
using VelnoTix;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class VelnoTixTests
{
    [Fact]
    public void TextOfSeveralWordsRoundTrips()
    {
        string text = "Room 12, Block B: Mr. O'Neil!";
        string encrypted = Encryption.SimpleEncrypt(text);
        // The encrypted output holds only digits and spaces, even when the input has punctuation.
        Assert.Matches("^[0-9 ]+$", encrypted);
        Assert.Equal(text, Encryption.SimpleDecrypt(encrypted));
    }

    [Fact]
    public void CharactersBelow33PassThroughAndEmptyGivesEmpty()
    {
        // Tab and space come through unchanged in both directions. Null or empty input gives an
        // empty string rather than throwing.
        Assert.Equal("485\t490 495", Encryption.SimpleEncrypt("a\tb c"));
        Assert.Equal("a\tb c", Encryption.SimpleDecrypt("485\t490 495"));
        Assert.Equal(string.Empty, Encryption.SimpleEncrypt(null));
        Assert.Equal(string.Empty, Encryption.SimpleEncrypt(string.Empty));
        Assert.Equal(string.Empty, Encryption.SimpleDecrypt(null));
        Assert.Equal(string.Empty, Encryption.SimpleDecrypt(string.Empty));
    }
}

public class NtStatusTests
{
    [Fact]
    public void SeverityAndConversionHelpers()
    {
        // severities 0 to 3, and a sign-extended error that none of them matches
        Assert.True(NtStatus.IsSuccess(NtStatus.STATUS_SUCCESS) && NtStatus.IsSuccess(0x40000000));
        Assert.True(NtStatus.IsInformation(0x40000000) && !NtStatus.IsInformation(0));
        Assert.True(NtStatus.IsWarning(0x80000005) && !NtStatus.IsSuccess(0x80000005));
        Assert.True(NtStatus.IsError(0xC0000005) && !NtStatus.IsWarning(0xC0000005));
        // Casting through int turns 0xC0000005 into a negative long, and the test expects no
        // severity check to accept it.
        long signExtended = (int)unchecked((int)0xC0000005);
        Assert.False(NtStatus.IsError(signExtended) || NtStatus.IsWarning(signExtended) || NtStatus.IsInformation(signExtended));

        // FromWin32: positive values become facility-7 errors, zero and negatives pass through
        Assert.Equal(0xC0070005, NtStatus.FromWin32(5));
        // Only the low 16 bits of the Win32 code survive, so 0x10005 and 5 both give 0xC0070005,
        // whose code field is 5.
        Assert.Equal(0xC0070005, NtStatus.FromWin32(0x10005));
        Assert.True(NtStatus.IsError(NtStatus.FromWin32(5)));
        Assert.Equal(0, NtStatus.FromWin32(0));
        Assert.Equal(-3, NtStatus.FromWin32(-3));

        // FILTER_FLT_NTSTATUS_FROM_HRESULT keeps the severity bits and the low 15 bits
        Assert.Equal(0x401C0000, NtStatus.FILTER_FLT_NTSTATUS_FROM_HRESULT(0));
        Assert.Equal(0xC01C0005, NtStatus.FILTER_FLT_NTSTATUS_FROM_HRESULT(0x80070005));
    }
}
