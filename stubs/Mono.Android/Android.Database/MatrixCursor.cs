// Compile-only stand-in for Mono.Android's android.database.MatrixCursor: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Database
{
    [Register("android/database/MatrixCursor", DoNotGenerateAcw = true)]
    public class MatrixCursor : Java.Lang.Object, Android.Database.ICursor
    {
        protected MatrixCursor(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Throws, unlike Mono.Android, which creates an empty Java MatrixCursor with these
        /// columns; AddRow and the cursor methods below throw too.
        /// </summary>
        public MatrixCursor(string[] columnNames)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual void AddRow(Java.Lang.Object[] columnValues)
        {
            throw JavaVm.Missing();
        }

        public void Close()
        {
            throw JavaVm.Missing();
        }

        public int GetColumnIndex(string columnName)
        {
            throw JavaVm.Missing();
        }

        public long GetLong(int columnIndex)
        {
            throw JavaVm.Missing();
        }

        public string GetString(int columnIndex)
        {
            throw JavaVm.Missing();
        }

        public bool MoveToFirst()
        {
            throw JavaVm.Missing();
        }
    }
}
