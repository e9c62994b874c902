/*
 * Serves a web page and endpoints that list the country's schools by joining the CENTROS table to
 * CENTROS_INFO on the school code. Index and getCentros filter that join by a search term, and
 * Export writes the whole join as an HTML table that the browser saves as an Excel file. The
 * remaining private methods build LINQ queries over the same context, each filtered or ordered by
 * one attribute such as regional office, district, province, multigrade flag or total enrollment.
 * All actions share the single context held in db.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using DalmeTix.Models;

namespace DalmeTix.Controllers
{
    public class CentrosController : Controller
    {
        /// <summary>
        /// One context per controller instance; MVC creates a controller for each request, so every
        /// query inside one action runs on this same context.
        /// </summary>
        private OPEN_DATAEntities db = new OPEN_DATAEntities();

        /// <summary>
        /// When the request carries no busqueda value, "a" is used, so the first visit already
        /// shows a filtered list rather than an empty one.
        /// </summary>
        public ActionResult Index(string busqueda = "a")
        {
            // Distinct is applied before the ordering, which it would otherwise drop, so the dropdown
            // holds each regional office name once, whatever the number of schools under it.
            ViewBag.Regionales = new SelectList(db.CENTROS_INFO.Select(c => c.Regional).Distinct().OrderByDescending(r => r).AsEnumerable(), "Regional");
            // The inner join keeps only schools that have a matching CENTROS_INFO row. The name
            // must start with the term, while regional and district need only contain it, so "San"
            // matches a school named "San Pedro" and also every school whose regional name
            // contains "San" anywhere.
            var q = (from c in db.CENTROS
                    join i in db.CENTROS_INFO on c.cent_codigo equals i.Codigo
                    where c.cent_nombre.StartsWith(busqueda) || i.Regional.Contains(busqueda) || i.Distrito.Contains(busqueda)
                    select new { c.cent_nombre, i.Municipio, c.cent_multigrado, i.DistritoMunicipal, i.Regional, i.MatriculaMatutina, i.MatriculaNocturna, i.MatriculaVespertina });

            // ToList runs the query here, so the view receives rows that are already loaded
            // instead of a query still bound to the context.
            ViewBag.ListaCentros = q.ToList();
            ViewBag.Titulo = "Centros Educativos de La Republica Dominicana";

            return View();
        }

        /// <summary>
        /// Only POST reaches this action; the parameter b is not read by the code below.
        /// </summary>
        [HttpPost]
        public ActionResult Export(string b)
        {
            StringBuilder sb = new StringBuilder();
            // The header row is written first, with the column order Multigrado, name, regional,
            // district, the three enrollments, then municipality, which each data row below
            // repeats.
            sb.Append("<table border='1px'b>");
            sb.Append("<tr>");
            sb.Append("<td><b><font face=Arial size=2>Multigrado</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Nombre del Centro</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Regional</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Distrito</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Matricula Matutina</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Matricula Vespertina</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Matricula Nocturna</font></b></td>");
            sb.Append("<td><b><font face=Arial size=2>Municipio</font></b></td>");

            sb.Append("</tr>");

            // There is no where clause, so the export holds every joined school whatever was
            // searched on the page, and it uses Distrito where Index shows DistritoMunicipal.
            var q = (from c in db.CENTROS
                     join i in db.CENTROS_INFO on c.cent_codigo equals i.Codigo
                    
                     select new { c.cent_nombre, i.Municipio, c.cent_multigrado, i.Distrito, i.Regional, i.MatriculaMatutina, i.MatriculaNocturna, i.MatriculaVespertina });

            // Enumerating q sends the query to the database and adds each row to the builder as it
            // is read.
            foreach (var i in q)
            {

                sb.Append("<tr>");
                // The multigrado flag is written in its .NET text form, for example True or False,
                // and the enrollments as plain numbers.
                sb.Append("<td><font face=Arial size=14px>" + i.cent_multigrado.ToString() + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.cent_nombre + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.Regional + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.Distrito + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.MatriculaMatutina.ToString() + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.MatriculaVespertina.ToString() + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.MatriculaNocturna.ToString() + "</font></td>");
                sb.Append("<td><font face=Arial size=14px>" + i.Municipio + "</font></td>");
               
                sb.Append("</tr>");
            }

            sb.Append("</table>");

            // The attachment disposition makes the browser save the response as a file named
            // Centros_ followed by the year from the server clock, with an .xls extension so Excel
            // opens the HTML table.
            this.HttpContext.Response.AddHeader("content-disposition", "attachment; filename=Centros_" + DateTime.Now.Year + ".xls");
            Response.ContentType = "application/vnd.ms-excel";
            // Encoding.UTF8.GetBytes does not emit a byte-order mark, so the file holds only the
            // UTF-8 bytes of the markup.
            byte[] dataStream = Encoding.UTF8.GetBytes(sb.ToString());
            return File(dataStream, "application/vnd.ms-excel");
        }

        /// <summary>
        /// The search uses Contains on the name as well, so it matches more rows than Index for the
        /// same letters, and it returns only name, regional and district.
        /// </summary>
        public JsonResult getCentros(string letras)
        {
            var centros = (from c in db.CENTROS
                           join i in db.CENTROS_INFO on c.cent_codigo equals i.Codigo
                           where c.cent_nombre.Contains(letras) || i.Regional.Contains(letras) || i.Distrito.Contains(letras)
                           select new { c.cent_nombre, i.Regional, i.Distrito });
            // DenyGet makes MVC refuse this JSON to GET requests, so callers must POST.
            return Json(centros.ToArray(), JsonRequestBehavior.DenyGet);
        }

        /// <summary>
        /// Builds a query for one regional office, matched by exact equality and sorted by
        /// district, projecting the location and enrollment columns.
        /// </summary>
        private void queryEscuelasRegional(string regional)
        {
            var escuelas = from esc in db.CENTROS_INFO
                           where esc.Regional == regional
                           orderby esc.Distrito
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }

        /// <summary>
        /// Same projection for one district, matched exactly and sorted by province.
        /// </summary>
        private void queryEscuelasDistrito(string distrito)
        {
            var escuelas = from esc in db.CENTROS_INFO
                           where esc.Distrito == distrito
                           orderby esc.Provincia
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }

        /// <summary>
        /// Same projection for one province, matched exactly and sorted by municipality.
        /// </summary>
        private void queryEscuelasProvincial(string provincial)
        {
            var escuelas = from esc in db.CENTROS_INFO
                           where esc.Provincia == provincial
                           orderby esc.Municipio
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }

        /// <summary>
        /// Selects only the names of schools whose multigrado flag compares equal to false.
        /// </summary>
        private void queryEscuelasNoMultigrado()
        {
            var escuelas = from esc in db.CENTROS.Where(c => c.cent_multigrado == false)
                           select new
                           {
                               esc.cent_nombre
                           };
        }

        /// <summary>
        /// Selects only the names of schools whose multigrado flag compares equal to true.
        /// </summary>
        private void queryEscuelasMultigrado()
        {
            var escuelas = from esc in db.CENTROS.Where(c => c.cent_multigrado == true)
                           select new
                           {
                               esc.cent_nombre
                           };
        }

        /// <summary>
        /// Takes every CENTROS_INFO row with no filter, sorted by the building name.
        /// </summary>
        private void queryTodasLasEscuelasDelPais()
        {
            var escuelas = from esc in db.CENTROS_INFO.OrderBy(c => c.NombrePlantaFisica)
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }

        private void queryEscuelaMayorMat()
        {
            // The Max subquery is evaluated against the whole table, so every school whose three
            // enrollments add up to that largest sum is returned, including ties; with sums of
            // 120, 300 and 300, both 300 rows come back.
            var escuelas = from esc in db.CENTROS_INFO
                           where (esc.MatriculaMatutina + esc.MatriculaVespertina + esc.MatriculaNocturna) == db.CENTROS_INFO.Select(e => e.MatriculaMatutina + e.MatriculaVespertina + e.MatriculaNocturna).Max()
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }
        private void queryEscuelaMenorMat()
        {
            // Mirrors the Max query with Min, so all schools tied at the lowest total are
            // returned; with sums of 0, 0 and 45, both zero rows come back.
            var escuelas = from esc in db.CENTROS_INFO
                           where (esc.MatriculaMatutina + esc.MatriculaVespertina + esc.MatriculaNocturna) == db.CENTROS_INFO.Select(e => e.MatriculaMatutina + e.MatriculaVespertina + e.MatriculaNocturna).Min()
                           select new
                           {
                               esc.NombrePlantaFisica,
                               esc.Regional,
                               esc.Distrito,
                               esc.Provincia,
                               esc.Municipio,
                               esc.DistritoMunicipal,
                               esc.SeccionMunicipal,
                               esc.Barrios,
                               esc.Direccion,
                               esc.MatriculaMatutina,
                               esc.MatriculaVespertina,
                               esc.MatriculaNocturna
                           };
        }
    }
}
