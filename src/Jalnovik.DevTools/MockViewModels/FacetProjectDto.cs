using Facet;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Jalnovik.DevTools.MockViewModels
{
    [Facet(typeof(FacetProject))]
    public partial record class FacetProjectDto
    {
    }
}
