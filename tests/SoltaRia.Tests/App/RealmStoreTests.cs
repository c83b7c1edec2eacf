/*
 * Points HOME and SOLTARIA_DATA_DIR at a fresh temporary folder and saves one key-value pair
 * through a KeyValueRepository. It then reads the pair back through a second repository on a newly
 * created Realm and checks that the store file under Documents is not empty.
 */
using System;
using System.IO;
using System.Linq;
using global::Host;
using Realms;
using SoltaRia.DAL.Repositories;
using SoltaRia.Dal.Repositories;
using SoltaRia.Definitions.DalModels;
using Xamarin.Forms;
using Xunit;

namespace SoltaRia.Tests.App
{
    public class RealmStoreTests
    {
        [Fact]
        public void WhatTheDalSaves_IsReadBackFromTheStoreOpenedAgain_AndStandsInItsFile()
        {
            var home = Directory.CreateTempSubdirectory("soltaria-home-").FullName;
            Directory.CreateDirectory(Path.Combine(home, "Documents"));
            Environment.SetEnvironmentVariable("HOME", home);
            Environment.SetEnvironmentVariable("SOLTARIA_DATA_DIR", home);
            Device.PlatformServices = new HostPlatformServices(new UiLoop());

            new KeyValueRepository(new Lazy<Realm>(() => BaseRealm.CreateDatabaseInstance()))
                .Insert(new KeyValueDalModel { Key = "widgets-order", Value = "news,birthdays" }, null);
            // Its own Lazy opens a separate Realm instance, so the value has to come back from the
            // store file rather than from the first repository's instance.
            var reopened = new KeyValueRepository(new Lazy<Realm>(() => BaseRealm.CreateDatabaseInstance()));

            Assert.Equal("news,birthdays", reopened.Select(item => item.Key == "widgets-order").Single().Value);
            Assert.True(new FileInfo(Path.Combine(home, "Documents", "default-local-vers2.realm")).Length > 0);
        }
    }
}
