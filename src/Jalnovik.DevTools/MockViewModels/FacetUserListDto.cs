using Facet;

using Microsoft.EntityFrameworkCore;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Collections.Generic;
using System.Collections.Immutable;

namespace Jalnovik.DevTools.MockViewModels
{
    [Facet(typeof(FacetUser), NestedFacets = new [] { typeof(FacetProjectDto) }, CollectionTargetType = typeof(List<>))]
    public partial record class FacetUserListDto
    {
    }
}
