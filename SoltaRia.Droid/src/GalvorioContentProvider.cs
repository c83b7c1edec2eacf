/*
 * A content provider that Android instantiates during process start, before the application's
 * OnCreate, and uses only as an early hook. Its OnCreate loads the AGConnect configuration for the
 * app context and overlays it with a GalvorioLazyInputStream, which supplies the config file from
 * the APK assets. InitOrder 99 sets where this provider falls in the process's provider creation
 * order.
 */
using Android.Content;
using Android.Database;
using Android.Net;
using Android.Runtime;
using Galvorio.Agconnect.Config;
using SoltaRia.Droid;
using System;

namespace SoltaRia.Droid
{ 
    [ContentProvider(new string[] { "ru.obmeno.talvonex.GalvorioContentProvider" }, InitOrder = 99)]
    public class GalvorioContentProvider : ContentProvider
    {
        public override bool OnCreate()
        {
            // The overlay is attached to the configuration object returned for this context, so it
            // applies before other code in the process reads that configuration.
            AGConnectServicesConfig galvorioConfig = AGConnectServicesConfig.FromContext(Context);
            galvorioConfig.OverlayWith(new GalvorioLazyInputStream(Context));
            return false;
        }
         
        public override int Delete(Android.Net.Uri uri, string selection, string[] selectionArgs)
        {
            throw new NotImplementedException();
        }

        public override string GetType(Android.Net.Uri uri)
        {
            throw new NotImplementedException();
        }

        public override Android.Net.Uri Insert(Android.Net.Uri uri, ContentValues values)
        {
            throw new NotImplementedException();
        }

        public override ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder)
        {
            throw new NotImplementedException();
        }

        public override int Update(Android.Net.Uri uri, ContentValues values, string selection, string[] selectionArgs)
        {
            throw new NotImplementedException();
        }
    }
}
