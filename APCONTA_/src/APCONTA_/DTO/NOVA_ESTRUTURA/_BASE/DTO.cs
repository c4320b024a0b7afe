/*
 * Base class for grid DTOs. It stores five grid actions, typed dynamic, that are passed as
 * optional constructor arguments and exposed through IGridActionsDTO. Any action that is not
 * passed stays null. Subclasses that call base() get all five as null, while RecursoGlosa_DTO
 * passes delegates.
 */
using APCONTA_.Utils;
using Dominio.Models.Partials;
using System.Linq.Expressions;

namespace APCONTA_.DTO.NOVA_ESTRUTURA._BASE
{
    public abstract class DTO<T> : GridEditable<T>, IGridActionsDTO
    {
        public dynamic ActionInclude { get; set; }

        public dynamic ActionEdit { get; set; }
        
        public dynamic ActionPrint { get; set; }

        public dynamic ActionVisualize { get; set; }

        public dynamic ActionExclude { get; set; }

        public DTO(object ActionInclude = null, object ActionEdit = null, object ActionPrint = null, object ActionVisualize = null, object ActionExclude = null)
        {
            this.ActionEdit = ActionEdit;
            this.ActionExclude = ActionExclude;
            this.ActionInclude = ActionInclude;
            this.ActionPrint = ActionPrint;
            this.ActionVisualize = ActionVisualize;
        }
    }
}
