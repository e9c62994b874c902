using System;
using System.Web.Mvc;
using System.Web;
using DalmeTix.Models;
using System.Web.UI;
namespace DalmeTix.Controllers
{
    public class GetFile : ActionResult
    {
        //Todols metodos ,funciones,variables y clases de Action son core del .NEt framework
        //NUstra clase implementa un action result donde implementamos la generacion del archivo
        //Micros Word.

        public string FileName { get; set; }
        /// <summary>
        /// Path is a virtual path resolved with Server.MapPath. FileName only sets the name the
        /// browser suggests when saving.
        /// </summary>
        public string Path { get; set; }
        /// <summary>
        /// The response is buffered and cleared first, so no earlier output comes before the file
        /// bytes or blocks the header.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
        {
            // Establece el buffer a verdadero, de manera que el archivo sea colocado en memoria (operaciones 
            //mas rapidas de escritura) 
            context.HttpContext.Response.Buffer = true;
            //Limpiamos el cache del ultimo archivo generado o de registros anteriores
            context.HttpContext.Response.Clear();
            //Index de la funcion de la cabecera del HTTP
            context.HttpContext.Response.AddHeader("content-disposition", "attachment; filename=" + FileName);
            //Generamos los datos del archivo de word.
            context.HttpContext.Response.WriteFile(context.HttpContext.Server.MapPath(Path));
        }
    }
}
