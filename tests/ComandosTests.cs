using System;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;
using DraleRo;
using Xunit;

namespace DraleRo.Tests
{
    public class ComandosTests
    {
        [Theory]
        [InlineData(null, "DraleRo.dll")]
        [InlineData("", "DraleRo.dll")]
        [InlineData(".", "DraleRo.dll")]
        [InlineData("a.dll", "a.dll;DraleRo.dll")]
        [InlineData("a.dll;", "a.dll;DraleRo.dll")]
        [InlineData("a.dll;DRALERO.DLL", "a.dll;DRALERO.DLL")]
        public void LoadingThePlugInRegistersItsFileOnce(string before, string after)
        {
            Application.SetSystemVariable("ACADAPPINFOLOCALMACHINE", before);
            IExtensionApplication plugIn = new Comandos();

            plugIn.Initialize();

            Assert.Equal(after, Application.GetSystemVariable("ACADAPPINFOLOCALMACHINE"));
        }

        [Fact]
        public void EtprBuildsItsFormUpToTheFirstHiddenString()
        {
            TypeInitializationException stop = Assert.Throws<TypeInitializationException>(() => Comandos.ComandoEstilosTabla1());

            Assert.Equal("DraleRo.Runtime.StringTable", stop.TypeName);
        }
    }
}
