using Facet;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Immutable;

namespace Jalnovik.DevTools.MockViewModels
{
    [Facet(typeof(FacetUser), Include = new [] { "Id","FirstName","LastName","Projects" }, NestedFacets = new [] { typeof(FacetProjectDto) })]
    public partial record class FacetUserWithFacetProjectsDto
    {
    }
}
