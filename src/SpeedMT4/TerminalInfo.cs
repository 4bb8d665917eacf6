/*
 * Holds the identity of one connected terminal and a small block of named shared memory.
 * TerminalInfo carries the values read from a terminal's polling file, builds its display text and
 * checks its EA version against this program's version. SharedMemory keeps one process-wide
 * memory-mapped block of 1024 bytes, laid out as an Int32 length at offset 0 followed by UTF-16
 * chars from offset 4. CreateMemory must run before WriteMemory or ReadMemory, which otherwise do
 * nothing or return null.
 */
using System;
using System.Windows;
using System.Reflection;

namespace GarroNix.SpeedMT4
{
  public class TerminalInfo
  {
    /// <summary>
    /// A shared instance that stands for "no terminal"; IsEquals and Send compare against it by
    /// reference, not by field values.
    /// </summary>
    public static TerminalInfo Empty = new TerminalInfo { };

    public string ID { get; set; }
    public string AccountCompany { get; set; }
    public string AccountServer { get; set; }
    public string AccountNumber { get; set; }
    public string EAVersion { get; set; }
    public string ConnectName { get; set; }
    public string Encoding { get; set; }
    string _mqlVersion="4";
    public string MqlVersion { get { return _mqlVersion; } set { _mqlVersion = value; } }

    public override string ToString()
    {
      // For example, AccountServer "S", ConnectName "C", AccountNumber "123" and VisibleTerminalID
      // set give "S (C) - 123".
      if (string.IsNullOrWhiteSpace(AccountServer) && string.IsNullOrWhiteSpace(AccountNumber)) return string.Empty;
      var ret = AccountServer;
      if (!string.IsNullOrWhiteSpace(ConnectName)) ret = ret + " (" + ConnectName + ")";
      if (Global.Configuration.VisibleTerminalID)
      {
        ret = ret + " - " + AccountNumber;
      }
      return ret;
    }

    public static bool IsEquals(TerminalInfo item1, TerminalInfo item2)
    {
      if (item1 == null && item2 == null) return true;
      if (item1 == null || item2 == null) return false;
      // Reference checks come before field checks, so Empty never equals a distinct instance whose
      // fields happen to match.
      if (item1 == TerminalInfo.Empty && item2 == TerminalInfo.Empty) return true;
      if (item1 == TerminalInfo.Empty || item2 == TerminalInfo.Empty) return false;
      if (item1.ID == item2.ID && item1.AccountCompany == item2.AccountCompany
           && item1.AccountServer == item2.AccountServer && item1.AccountNumber == item2.AccountNumber
           && item1.EAVersion == item2.EAVersion && item1.ConnectName == item2.ConnectName
           && item1.MqlVersion == item2.MqlVersion && item1.Encoding==item2.Encoding) return true;
      return false;
    }

    /// <summary>
    /// EAバージョンのチェックを行う
    /// </summary>
    public bool VersionCheck()
    {
      var ver = Assembly.GetExecutingAssembly().GetName().Version;
      var version = ver.ToString(2);
      if (this.EAVersion == version) return true;
              return false;
    }
  }

  public static class SharedMemory {
    // 共有メモリ
    static System.IO.MemoryMappedFiles.MemoryMappedFile share_mem = null;

    /// <summary>
    /// 共有メモリの作成
    /// </summary>
    public static void CreateMemory(string name=null)
    {
      try
      {
        // Only the first call creates or opens the block; later calls keep it even if they pass a
        // different name.
        if (share_mem == null)
        {
          var aa = "GarroNix.SpeedMT4.Command";
          if (!string.IsNullOrWhiteSpace(name)) aa = aa + "."+name;
          share_mem = System.IO.MemoryMappedFiles.MemoryMappedFile.CreateOrOpen(aa, 1024);
        }
      }
      catch { }
    }

    /// <summary>
    /// 共有メモリの破棄
    /// </summary>
    public static void DisposeMemory()
    {
      try
      {
        if (share_mem != null)
        {
          share_mem.Dispose();
        }
      }
      catch { }
      share_mem = null;
    }

    /// <summary>
    /// 共有メモリへの書き込み
    /// </summary>
    public static void WriteMemory(string text)
    {
      try
      {
        if (share_mem == null) return;
        System.IO.MemoryMappedFiles.MemoryMappedViewAccessor accessor = share_mem.CreateViewAccessor();
        {
          string arr_text = text;
          char[] c_arr = arr_text.ToCharArray();
          accessor.Write(0, c_arr.Length);
          // Each char takes two bytes, so at most 510 chars fit after the 4-byte length.
          accessor.WriteArray(4, c_arr, 0, c_arr.Length);
        }
        accessor.Dispose();
      }
      catch { }
    }

    /// <summary>
    /// 共有メモリのクリア
    /// </summary>
    public static void ClearMemory()
    {
      // Writes a length of 0, so a later ReadMemory returns an empty string rather than null.
      WriteMemory("");
    }

    /// <summary>
    /// 共有メモリの読み込み
    /// </summary>
    public static string ReadMemory()
    {
      try
      {
        if (share_mem == null) return null;
        System.IO.MemoryMappedFiles.MemoryMappedViewAccessor accessor = share_mem.CreateViewAccessor();
        {
          int n_len = accessor.ReadInt32(0);
          char[] c_arr = new char[n_len];
          accessor.ReadArray(4, c_arr, 0, c_arr.Length);
          string text = new string(c_arr);
          accessor.Dispose();
          return text;
        }
      }
      catch { }
      return null;
    }
  }
}
