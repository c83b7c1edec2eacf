// Compile-only stand-in for Mono.Android's android.database.Cursor: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database
{
    [Register("android/database/Cursor", "", "Android.Database.ICursorInvoker")]
    public interface ICursor : IJavaObject, IJavaPeerable
    {
        void Close();

        int GetColumnIndex(string columnName);

        long GetLong(int columnIndex);

        string GetString(int columnIndex);

        bool MoveToFirst();
    }
}
