/*
 * Connects to the MES database, fetches the Andon lines and prints one console line per line, then
 * waits for a key press. A separate static class declares P/Invoke entry points into UA.dll for
 * initialisation, configuration, error reporting, user login and logout, password changes,
 * permissions, groups and divisions.
 */
using System;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using AnalyseToolExtension.Clients;
using AnalyseToolExtension.DataObjects;
namespace MesUserPassTest;

internal class Program
{
    public static async Task Main(string[] args)
    {
        // The static connection step is awaited before an instance is created and queried.
        await MesDataBase.Connect(null!);
        MesDataBase mesDataBase = new MesDataBase();
        Andon[] andonLines = await mesDataBase.GetAndonLines();
        PrintAndonLines(andonLines);
        // Holds the console open until a key is pressed, so the output stays visible.
        Console.ReadKey();
    }

    /// <summary>
    /// Writes one line per element, so an empty array prints nothing; a null array throws in the
    /// foreach.
    /// </summary>
    public static void PrintAndonLines(Andon[] andonLines)
    {
        foreach (var line in andonLines)
        {
            Console.WriteLine($"LINE : {line.Name} | PRODUCT : {line.MaterialInOut} | STATUS : {line.ShiftStatus} ");
        }
    }
}
/// <summary>
/// String arguments use the DllImport default ANSI marshalling; functions returning IntPtr hand
/// back raw native pointers that the caller has to convert itself.
/// </summary>
internal static class Native
{
    [DllImport(@"UA.dll")]
    internal static extern short ua_Init();

    [DllImport(@"UA.dll")]
    internal static extern IntPtr ua_GetVersion();

    [DllImport(@"UA.dll")]
    internal static extern short ua_SetFraMESCfgPath(string szPath);

    [DllImport(@"UA.dll")]
    internal static extern short ua_GetErrorCode();

    [DllImport(@"UA.dll")]
    internal static extern IntPtr ua_GetErrorText(Int16 sErrorCode);

    /// <summary>
    /// Both codes are written by the native side through the out parameters.
    /// </summary>
    [DllImport(@"UA.dll")]
    internal static extern void ua_GetLastCapsError(out Int16 sWCErrorCode, out Int16 sWCApplError);

    [DllImport(@"UA.dll")]
    internal static extern void ua_SetLogLevel(Int16 sLogLevel);

    [DllImport(@"UA.dll")]
    internal static extern void ua_SetLogDest(string szLogDest);

    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_GetErrorInformation(out IntPtr szErrorText,
                                                       out IntPtr szFunctionName,
                                                       out IntPtr szErrorHint,
                                                       out IntPtr szCapsError);

    [DllImport(@"UA.dll")]
    internal static extern IntPtr ua_GetCfg(string szKey, short boShowError);

    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_SetApplicationName(string szApplicationName);

    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_UserLogin(string szUserName, string szPassword, out int lDefaultDiv);

    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_UserLogout();

    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_ChangePassword(string szUserName,
                                                  string szOldPassword,
                                                  string szNewPassword);
    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_CheckPermission(string szPermObject,
                                                   string szPermSymbol,
                                                   Int32 lDivision);
    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_GetUsersPermissions2(out Int16 sPermCnt,
                                                        out IntPtr pPermissions);
    /// <summary>
    /// The StringBuilder is marshalled as a writable buffer, so its capacity sets how much text the
    /// native call can write.
    /// </summary>
    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_GetUserDescr(string szUserName, System.Text.StringBuilder szDescription);
    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_GetUserGroups(out Int16 sCount, out IntPtr pGroups);

    /// <summary>
    /// Returns a count plus a raw pointer; the layout behind the pointer is not declared here.
    /// </summary>
    [DllImport(@"UA.dll")]
    internal static extern Int16 ua_GetAllDivisions(out Int16 sCount, out IntPtr pDivisions);
}
