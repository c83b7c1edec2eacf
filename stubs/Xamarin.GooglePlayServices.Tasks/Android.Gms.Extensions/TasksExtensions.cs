// Compile-only stand-in for Xamarin.GooglePlayServices.Tasks's Android.Gms.Extensions.TasksExtensions: no Java VM here.
using System;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Extensions
{
    public static class TasksExtensions
    {
        public static System.Threading.Tasks.Task<TResult> AsAsync<TResult>(this Android.Gms.Tasks.Task task) where TResult : class, Android.Runtime.IJavaObject => throw JavaVm.Missing();
    }
}
