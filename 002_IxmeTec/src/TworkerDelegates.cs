/*
 * Declares callback signatures for logging, database writes, photo file handling and terminal text
 * and command events. Terminal events carry an object id together with the Tworker involved. Photo
 * callbacks take an object id and a file name.
 */
using System;

namespace IxmeTec
{
    public delegate void LogTWDelegate(string text, string piid, string ex);
    public delegate string GetFileStringPhotoDelegate(ulong object_id, string file_name);
    public delegate void ToDBDelegate(MTInfo _MTInfo, string proto_pref);
    public delegate void TextFromTerminal(ulong oid, Tworker tworker, string text);
    public delegate void KomFromTerminal(ulong oid, Tworker tworker);
    public delegate void KomSendedToTerminal(ulong oid, Tmsg command, Tworker tworker);
    public delegate void ToNewPhotoDelegate(ulong object_id, DateTime dt, string file_name, int size);
    /// <summary>
    /// The payload is the range of data from start for len bytes, given with a file offset.
    /// </summary>
    public delegate void ToAppendPhotoDelegate(ulong object_id, string file_name, int offset, byte[] data, int start, int len);
    public delegate void ToReNamePhotoDelegate(ulong object_id, string old_file_name, string new_file_name, DateTime dt, bool EXIFdatetime);
}
