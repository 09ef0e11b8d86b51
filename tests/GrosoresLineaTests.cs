using System.Linq;
using Autodesk.AutoCAD.DatabaseServices;
using DraleRo;
using Xunit;

namespace DraleRo.Tests
{
    public class GrosoresLíneaTests
    {
        [Fact]
        public void TheLineWeightCombosOfferByLayerByBlockThenTheRealWeightsFromThinnest()
        {
            foreach (GrosoresLínea grosores in new[] { new MVLíneaFina().GrosoresDeLínea, new MVLíneaMedia().GrosoresDeLínea, new MVLíneaGruesa().GrosoresDeLínea })
            {
                LineWeight[] offered = grosores.Select(g => g.ValorGrosor).ToArray();
                int[] real = offered.Skip(2).Select(w => (int)w).ToArray();

                Assert.Equal(26, offered.Distinct().Count());
                Assert.Equal(LineWeight.ByLayer, offered[0]);
                Assert.Equal(LineWeight.ByBlock, offered[1]);
                Assert.Equal(0, real.First());
                Assert.Equal(real.OrderBy(w => w), real);
            }
        }
    }
}
