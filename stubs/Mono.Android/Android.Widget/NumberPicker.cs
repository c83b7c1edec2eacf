// Compile-only stand-in for Mono.Android's android.widget.NumberPicker: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Widget
{
    [Register("android/widget/NumberPicker", DoNotGenerateAcw = true)]
    public class NumberPicker : Android.Widget.LinearLayout
    {
        protected NumberPicker(IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Ignores the context and throws, where Mono.Android creates the Java picker.
        /// </summary>
        public NumberPicker(Android.Content.Context context)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            throw JavaVm.Missing();
        }

        public virtual int MaxValue
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual int MinValue
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual int SelectionDividerHeight
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual int Value
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public virtual bool WrapSelectorWheel
        {
            get => throw JavaVm.Missing();
            set => throw JavaVm.Missing();
        }

        public event EventHandler<Android.Widget.NumberPicker.ValueChangeEventArgs> ValueChanged
        {
            add => throw JavaVm.Missing();
            remove => throw JavaVm.Missing();
        }

        public virtual void SetDisplayedValues(string[] displayedValues)
        {
            throw JavaVm.Missing();
        }

        public virtual void SetTextColor(Android.Graphics.Color color)
        {
            throw JavaVm.Missing();
        }

        public class ValueChangeEventArgs : EventArgs
        {
            /// <summary>
            /// Keeps only newVal, dropping picker and oldVal, while Mono.Android also exposes them
            /// as Picker and OldVal.
            /// </summary>
            public ValueChangeEventArgs(Android.Widget.NumberPicker picker, int oldVal, int newVal) { NewVal = newVal; }

            public int NewVal { get; }
        }
    }
}
