/*
 * Keeps the activation and demo state in a small file under the user's application data folder,
 * holding a product key and the demo start date joined by '|' and Base64 encoded. Initialize must
 * be called before the other members. On first run it creates the file with an empty key and the
 * current time; otherwise it reads the file back and checks the saved key against the built-in
 * list. ValidateProductKey stores an accepted key, and IsDemoExpired rereads the start date to
 * compare it with a 30-day limit.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

public class LicenseManager
{
    private static readonly string licenseFilePath = Path.Combine(
        Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
        "BrireroApp",
        "license.dat");

    /// <summary>
    /// These keys activate the product; ValidateKey compares against them ignoring case.
    /// </summary>
    private static readonly string[] validProductKeys = new string[]
    {
     "RGN44N806XR1IP",
"ZO4AITHR1IP41H",
"GHVNRC2F1PYKXD",
"HNJH5O3V56V3GN",
"HITYMOXJ1LLD62",
"K1VC6H0JXENZZQ",
"2L4YRFMDYX2XFB",
"OHS50FM4TXX1U6",
"OQYZMGCO39KI4F",
"HMZ5LFK5MUE37Q",
"WNDHD4ZUGO6PQ2",
"PUGUFRARB4IMEW",
"NNH7Y3R8A78ZOB",
"GMTEE7E55K925Z",
"W36ISY134V4QX6",
"I52HOG42NKVGG1",
"M5IR253N8HW31J",
"GE3ZF1735ZR7CZ",
"ES5611F6816028",
"AM3JUEDHZ32S50",
"WFJMNLVUQDDHMS",
"RXSVRIHY26ETHL",
"M7QTPOCKL8B44L",
"KTAN2Q1KH2EN2H",
"FF7Y6AJ5CTLNHP",
"HYRCGPC93USSXU",
"F3BTWN6KKWE25N",
"GFGOS5WRK7UI1G",
"1UU35TJW8PHQVM",
"1WJSMXA9XZ3BBN",
"NTEWIPQ106OSOD",
"K8QH1M275QPQCP",
"YZ0EYDLWK5PN6Z",
"2K7IS6GKJEVE7X",
"EE0EJ57YGFD1PA",
"Q15IBS7CZH5WHO",
"40K42S46HWKMKB",
"522DEX1FYBDQNR",
"O1FDB6E4SO3DKM",
"4U3TQZ399F7S73",
"5XDWIEA1ANDD2B",
"FJY2SZ4SFMY1DZ",
"UYAEY3QUIEU24V",
"EBAZDSDVRIQ3XZ",
"L1ZJJTDWHAJDH1",
"248XFZOYLEVGS0",
"HGME6E7V0YVXO7",
"L2QNLDHB6MJPYZ",
"BQWFBVO22CDGCS",
"1NXOBRAOI6Z7US",
"6D1C7S479MVAKE",
"STZSAQUBRV4GXC",
"5B0ZQMBZ4K43C3",
"QG0NKEI2OUM1X4",
"O2CSZXVH88UEZD",
"I3N01IPELOQNU7",
"4UZ4FPG921OMLQ",
"PSHR3V3JLVKCX8",
"9D4E4K7ER9ZLTB",
"HQW8EXG0F0EWMM",
"JBHOR6VKHS03IV",
"9ZC74QMMDRLM3C",
"MYCQT8TG9649AR",
"BJQSPE1U5P0YSZ",
"D912E5C1LHJVH0",
"Z33DU8ZWUGXSF1",
"GBRIL93ZU75EXV",
"24YCX3X77EQL8Z",
"P2UCDBQ9J9GV6W",
"G3FJ9HYXCXX9JF",
"BK75LOXM4QFASB",
"QG49UGA6ES47A6",
"BA352BNHKGXVH2",
"8ATML8H1406VRF",
"WOY3A8TN7RR1D4",
"XRZBK1CMEWM8N5",
"65FD03V3S0N4W1",
"03MZCR6Q1JMEXP",
"PFACAJ592NKJ61",
"RF2E49DNHNUGJ0",
"9H2HPCAA257YMQ",
"GN8FJU0VK04HI2",
"9B68HZA1KK35NV",
"5OPWNJWA2JFUS5",
"G3WS1Y9ANA9UXA",
"W77TJMJWZRYYKN",
"ICB4AB4GLBIFA8",
"175Q8G01Q2VD4M",
"7W1TWOOGRGEOVJ",
"CI9ONTCF17OWKF",
"5OKZ31XD79IJPX",
"5FTD1OJPVRH9YV",
"K365BOQYQ2AEQ3",
"N1RLVAC6ZVEBPA",
"FHKNU9E9BWLE1W",
"1UHVCY4SSZBPW8",
"8A9C86LVGTVW3H",
"SSJ2QXEKQFAIQK",
"613MCM8JKQ2XN4"

    };

    public static bool IsActivated { get; private set; }
    public static DateTime StartDate { get; set; }

    /// <summary>
    /// Initialize and IsDemoExpired read this start date from the license file; the splash screen
    /// uses it to count the demo days left.
    /// </summary>
    public static DateTime newstartdate { get; set; }

    public static void Initialize()
    {
        if (!File.Exists(licenseFilePath))
        {
            Directory.CreateDirectory(Path.GetDirectoryName(licenseFilePath)); // <-- Create the folder
            StartDate = DateTime.Now;
            // The empty key never matches a listed key, so the file records only the demo start.
            SaveLicenseData("", StartDate);
            IsActivated = false;
        }
        else
        {
            LoadLicenseData(out string productKey, out DateTime savedStartDate);
            IsActivated = ValidateKey(productKey);
            newstartdate = savedStartDate;
        }
    }

    public static bool ValidateProductKey(string enteredKey)
    {
        if (ValidateKey(enteredKey))
        {
            // Writes the key with the current StartDate value, overwriting the whole file.
            SaveLicenseData(enteredKey, StartDate);
            IsActivated = true;
            return true;
        }
        return false;
    }

    public static bool IsDemoExpired()
    {
        LoadLicenseData(out string productKey, out DateTime savedStartDate);
        newstartdate = savedStartDate;
        // The test is strictly greater than 30, so exactly 30.0 days is still within the demo and
        // 30.5 days is expired.
        return (DateTime.Now - newstartdate).TotalDays > 30;
    }

    private static bool ValidateKey(string key)
    {
        foreach (var validKey in validProductKeys)
        {
            // A null or empty key never equals a listed key, so it is rejected.
            if (string.Equals(validKey, key, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
        }
        return false;
    }

    private static void SaveLicenseData(string productKey, DateTime startDate)
    {
        // Only keys that passed ValidateKey or the empty string are saved, and the listed keys
        // contain no '|', so the split in LoadLicenseData yields the key and the date as two
        // parts.
        string data = productKey + "|" + startDate.ToString("o");
        Directory.CreateDirectory(Path.GetDirectoryName(licenseFilePath));
        File.WriteAllText(licenseFilePath, Encrypt(data));
    }

    private static void LoadLicenseData(out string productKey, out DateTime startDate)
    {
        // A missing file, invalid Base64 or text without a '|' throws in this method rather than
        // returning defaults.
        string encryptedText = File.ReadAllText(licenseFilePath);
        string plainText = Decrypt(encryptedText);
        string[] parts = plainText.Split('|');
        productKey = parts[0];
        // RoundtripKind restores the date kind and offset written by the "o" format in
        // SaveLicenseData.
        startDate = DateTime.Parse(parts[1], null, System.Globalization.DateTimeStyles.RoundtripKind);
    }

    // Simple Base64 encoding
    private static string Encrypt(string text)
    {
        var bytes = Encoding.UTF8.GetBytes(text);
        return Convert.ToBase64String(bytes);
    }

    private static string Decrypt(string encryptedText)
    {
        var bytes = Convert.FromBase64String(encryptedText);
        return Encoding.UTF8.GetString(bytes);
    }
}
