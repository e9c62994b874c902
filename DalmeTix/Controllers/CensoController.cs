/*
 * Serves census pages for one chosen location. Each chart action reads a single Nivel 2 row of the
 * census table DATOS_ by its Nombre, turns selected columns into one-point column series of a
 * Highcharts chart, and renders the shared Index view. Before building its chart, each of those
 * actions calls encabezado. That method writes header figures from the same row into ViewBag, plus
 * school enrolment totals summed from CENTROS_INFO in a second data context. encabezado joins the
 * two sources through filtro, which turns the census display name into the province text compared
 * against CENTROS_INFO. Index and DownloadFile stand outside this flow and use neither context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using DalmeTix.Models;
using DotNet.Highcharts;
using DotNet.Highcharts.Enums;
using DotNet.Highcharts.Helpers;
using DotNet.Highcharts.Options;
namespace DalmeTix.Controllers
{
    /// <summary>
    /// Every chart action runs the same steps in the same order: build the location dropdown, set
    /// Tipo and Ubicacion, call encabezado, then query its own columns and store the chart. Because
    /// all of them return View("Index") and use the same ViewBag keys, a new chart action has to
    /// follow this order and these keys too.
    /// </summary>
    public class CensoController : Controller
    {
        /// <summary>
        /// Census context; each DATOS_ query in this controller goes through it. It is created with
        /// the controller instance and shared by all queries made in that instance.
        /// </summary>
        Censo2010Entities3 db = new Censo2010Entities3();
        /// <summary>
        /// Second context, read only by the four enrolment sums at the end of encabezado. Its
        /// Provincia values are compared with the text filtro returns, not with the census Nombre.
        /// </summary>
        OPEN_DATAEntities dbo = new OPEN_DATAEntities();
        /// <summary>
        /// Landing action. It renders the Provincias view and sets nothing in ViewBag, so that view
        /// gets neither the header figures nor a chart.
        /// </summary>
        public ActionResult Index()
        {
            return View("Provincias");
        }
        /// <summary>
        /// Writes the header figures shared by every chart action; it returns nothing, so its only
        /// output is ViewBag. The keys are TotalP, Hombre, Mujeres, Ninos, EconomicaActiva,
        /// desocupada, ocupada, totalM, totalV, totaln and totalCentros, each as a string. The
        /// census keys hold one value taken from the DATOS_ row whose Nombre equals name at Nivel
        /// 2. The enrolment keys are sums over every CENTROS_INFO row for the province text from
        /// filtro. It must run before the view is returned, because ViewBag lives only for the
        /// current request.
        /// </summary>
        public void encabezado(string name) {
                  // This LINQ to Entities query is deferred: it reaches the database only when the
                  // foreach below enumerates it. Each block in this method is therefore its own
                  // round trip, seven against DATOS_ and four against CENTROS_INFO.
                  var TotalP = from r in db.DATOS_
                         where r.Nombre == name && r.Nivel == 2 
                             select r.Población_Total;
            // Starts at 0 and is overwritten by each value the query yields. No matching row
            // leaves 0. Several matching rows leave whichever the database returns last, and with
            // no orderby that order is not fixed. Example: rows yielding 5000 then 5200 give Tp =
            // 5200, not their sum.
            int Tp=0;
              // The loop variable is declared as int, so each element is cast to int as it is
              // read.
              foreach (int pt in TotalP)
            {
                Tp = Convert.ToInt32(pt);
            }
            // Stored as plain digits with no grouping, so 5200 reaches the view as "5200".
            ViewBag.TotalP = Convert.ToString(Tp);

            // Same last-value rule as TotalP. The result is written under the key Hombre,
            // singular, although the column is Hombres.
            var Hombres = from r in db.DATOS_
                          where r.Nombre == name && r.Nivel == 2
                          select r.Hombres;
            // Stays 0 when name matches no Nivel 2 row, for example when name is null.
            int Ho = 0;
            foreach (int ho in Hombres)
            {
                Ho = Convert.ToInt32(ho);
            }
            ViewBag.Hombre = Convert.ToString(Ho);

            // Women count from the same row. Poblacion re-reads this column and Hombres for its
            // chart, so the header and chart values come from identical queries.
            var Mujeres = from r in db.DATOS_
                          where r.Nombre == name && r.Nivel == 2
                          select r.Mujeres;
            int mj = 0;
            foreach (int j in Mujeres)
            {
                mj = Convert.ToInt32(j);
            }
            ViewBag.Mujeres = Convert.ToString(mj);

            // Under-5 population. Poblacion also charts this exact column, so its "Ninos menores
            // de 5" bar repeats this header value.
            var Ninos = from r in db.DATOS_
                          where r.Nombre == name && r.Nivel == 2
                          select r.Población_preescolar_menor_de_5_años;
            int Ni = 0;
            foreach (int n in Ninos)
            {
                Ni = Convert.ToInt32(n);
            }
            ViewBag.Ninos = Convert.ToString(Ni);

            // Economically active population aged 10 and over. With ocupada and desocupada below,
            // these are the same three columns that Trabajo charts.
            var EconomicaActiva = from r in db.DATOS_
                          where r.Nombre == name && r.Nivel == 2
                          select r.Población_económicamente_activa_de_10_años_y_más;
            
            int Ea = 0;
            foreach (int e in EconomicaActiva)
            {
                Ea = Convert.ToInt32(e);
            }
            ViewBag.EconomicaActiva = Convert.ToString(Ea);

            // Unemployed population aged 10 and over. The ViewBag key is written in lower case as
            // desocupada.
            var desocupada = from r in db.DATOS_
                                  where r.Nombre == name && r.Nivel == 2
                                  select r.Población__desocupada_de_10_años_y_más;

            int Ds = 0;
            foreach (int desc in desocupada)
            {
                Ds = Convert.ToInt32(desc);
            }
            ViewBag.desocupada = Convert.ToString(Ds);

            // Employed population aged 10 and over, stored under the lower-case key ocupada.
            var Ocupada = from r in db.DATOS_
                                  where r.Nombre == name && r.Nivel == 2
                                  select r.Población_ocupada_de_10_años_y_más;

            int Oc = 0;
            foreach (int o in Ocupada)
            {
                Oc = Convert.ToInt32(o);
            }
            ViewBag.ocupada = Convert.ToString(Oc);

            // Turns the census display name into the CENTROS_INFO province text. Example:
            // "Provincia Barahona" gives "BARAHONA". A name that filtro does not list gives
            // "vacio", and the four sums below then count only rows whose Provincia equals that
            // literal.
            string prov = filtro(name);

            // Null morning enrolments are removed in the query itself, which is what makes the
            // (int) cast in the loop valid. Unlike the DATOS_ reads above, these loops add up
            // every row instead of keeping the last one.
            var totalM = from t in dbo.CENTROS_INFO
                                where t.Provincia == prov && t.MatriculaMatutina != null
                                select t.MatriculaMatutina;
            // Running total. Example: rows with 120, null and 80 give tM = 200, because the null
            // row is filtered out before the loop. Unless the build enables overflow checking, a
            // total above int.MaxValue wraps instead of throwing.
            int tM = 0;
            foreach (int? tm in totalM)
            {
                tM += (int)tm;
            }
            ViewBag.totalM = Convert.ToString(tM);

            // Afternoon enrolment, summed the same way and with the same null filter.
            var totalV = from t in dbo.CENTROS_INFO
                         where t.Provincia == prov && t.MatriculaVespertina != null
                         select t.MatriculaVespertina;
            int tV = 0;
            foreach (int? tv in totalV)
            {
                tV += (int)tv;
            }
            ViewBag.totalV = Convert.ToString(tV);

            // Night enrolment, summed the same way. No matching rows leaves the total at 0, which
            // is stored as "0".
            var totaln = from t in dbo.CENTROS_INFO
                         where t.Provincia == prov && t.MatriculaNocturna != null
                         select t.MatriculaNocturna;
            int tn = 0;
            foreach (int? tnn in totaln)
            {
                tn += (int)tnn;
            }
            ViewBag.totaln = Convert.ToString(tn);

            // CantidadCentros is added up, not the rows counted, so totalCentros is the number of
            // centres. Example: two rows holding 3 and 4 give 7, not 2.
            var totalCentros = from t in dbo.CENTROS_INFO
                         where t.Provincia == prov && t.CantidadCentros != null
                         select t.CantidadCentros;
            int tc = 0;
            foreach (int? tcc in totalCentros)
            {
                tc += (int)tcc;
            }
            ViewBag.totalCentros = Convert.ToString(tc);
        }
   

        /// <summary>
        /// Turns a census display name into upper-case province text through an ordered chain of
        /// string.Equals checks; the first match wins. The comparison is exact and case-sensitive,
        /// so "provincia azua" or a trailing space falls through to the default. Only five names
        /// map to a province: Provincia Azua, Distrito Nacional, Provincia Baoruco, Provincia
        /// Barahona and Provincia Dajabón. Accents are dropped in the output, so "Provincia
        /// Dajabón" gives "DAJABON".
        /// </summary>
        public string filtro(string provincia){
            // Returned when no branch matches. A null provincia matches nothing, because Equals on
            // a string literal returns false for null, so null also gives this value.
            string mesage="vacio";

            // The literal is on the left, so Equals is called on a constant and a null provincia
            // cannot throw here.
            if ("Provincia Azua".Equals(provincia))
            {
                mesage = "AZUA";
            }
            else if ("Distrito Nacional".Equals(provincia))
            {
                mesage = "DISTRITO NACIONAL";
            }
            else if ("Provincia Baoruco".Equals(provincia))
            {
                mesage = "BAORUCO";
            }
            else if ("Provincia Barahona".Equals(provincia))
            {
                mesage = "BARAHONA";
            }
            else if ("Provincia Dajabón".Equals(provincia))
            {
                // The accent in the input is required to match, while the output has none.
                mesage = "DAJABON";
            }
            else if ("Provincia".Equals(provincia))
            {
                // The bare word "Provincia" maps to an empty string rather than to the "vacio"
                // default.
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            else if (("").Equals(provincia))
            {
                mesage = "";
            }
            // In this controller the result is used only as the Provincia filter in encabezado.
            return mesage;
        }
        /// <summary>
        /// Age and sex breakdown. Builds ten one-point column series from the DATOS_ row for Name
        /// and renders Index with the chart in ViewBag.Chart1Model. MVC model binding fills Name
        /// from the request, and it is used unchanged both as the Nombre filter and in the chart
        /// title. A null or unknown Name makes every bar 0 and leaves the title as "Censo 2010 ".
        /// </summary>
        public ActionResult Poblacion(string Name)
        {
            // Each Nivel 2 Nombre becomes a dropdown option. The figure queries use the same Nivel
            // 2 filter, so a picked option matches the rows those queries read.
            IQueryable<string> stateQuery= from i in db.DATOS_
                          where i.Nivel == 2
                          select i.Nombre;

            // Name is passed as the selected value, so the dropdown reopens on the current
            // location; a Name that is not in the list leaves nothing selected. AsEnumerable runs
            // the query in memory when SelectList enumerates it.
            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            // Each of the six chart actions stores a different Tipo while sharing the Index view,
            // so Tipo is what tells the variants apart.
            ViewBag.Tipo = "Poblacion";

            // The raw Name as received, with no lookup or mapping.
            ViewBag.Ubicacion = Name;
            // Must run before View is returned, because it writes the header keys into this
            // request's ViewBag. It also queries Hombres, Mujeres and the under-5 column, so those
            // columns are read twice per request.
            encabezado(Name);
            // Read again here because encabezado keeps its values only as ViewBag strings, not as
            // integers.
            var Hombres = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                          select r.Hombres;
            // Same last-value rule as in encabezado: no matching row charts a 0 bar rather than
            // failing.
            int Ho = 0;
            foreach (int ho in Hombres)
            {
                Ho = Convert.ToInt32(ho);
            }
            // Each series holds a single point at X = 0. In the column chart, every series
            // therefore sits at the same x position, and the bars stand side by side, told apart
            // by their legend names.
            var Hombre = new Series
            {
                Name = "Hombres",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                // X is 0 for every point in this controller, so the
                                                                // x-axis carries no meaning beyond grouping the
                                                                // bars.
                                                                X = 0,
                                                                Y = Ho
                                                            }
                                                        })
            };


            // Women count, read again with the same filter and the same last-value rule.
            var Mujeres = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                          select r.Mujeres;
            int mj = 0;
            foreach (int j in Mujeres)
            {
                mj = Convert.ToInt32(j);
            }
            // The series name is what the legend shows; Y is the integer read just above.
            var Majer = new Series
            {

                Name = "Mujeres",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =mj
                                                                }
                                                          
                                                      })
            };

            // Under-5 population. Its bar repeats the Ninos header value, which comes from the
            // identical query.
            var Ninos = from r in db.DATOS_
                        where r.Nombre == Name && r.Nivel == 2
                        select r.Población_preescolar_menor_de_5_años;
            int Ni = 0;
            foreach (int n in Ninos)
            {
                Ni = Convert.ToInt32(n);
            }
            var Nino = new Series
            {

                Name = "Ninos menores de 5",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =Ni
                                                                }
                                                          
                                                      })
            };

            // Population aged 15 to 24, read from its own column with the same last-value rule.
            var JoveR = from r in db.DATOS_
                        where r.Nombre == Name && r.Nivel == 2
                        select r.Población_joven__15_a_24_años;
            int jve = 0;
            foreach (int j in JoveR)
            {
                jve = Convert.ToInt32(j);
            }
            var JoveneS = new Series
            {

                Name = "jovenes de 15 - 24 anos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =jve
                                                                }
                                                          
                                                      })
            };

            // Population aged 10 to 19. This range overlaps the 15 to 24 group above, so the bars
            // are separate counts and are not meant to be added together.
            var Adolecente = from r in db.DATOS_
                             where r.Nombre == Name && r.Nivel == 2
                             select r.Población_adolescente_de_10_a_19_años;
            int Ad = 0;
            foreach (int a in Adolecente)
            {
                Ad = Convert.ToInt32(a);
            }

            var Adolecentes = new Series
            {

                Name = "Adolecente de 10 - 19 anos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =Ad
                                                                }
                                                          
                                                      })
            };
            // Reads the Población_de_25_a_34_años column; the chart label is the series name
            // below.
            var PoblacionDe25_30 = from r in db.DATOS_
                                   where r.Nombre == Name && r.Nivel == 2
                                   select r.Población_de_25_a_34_años;
            int dos = 0;
            foreach (int a in PoblacionDe25_30)
            {
                dos = Convert.ToInt32(a);
            }

            var PoblacionDe = new Series
            {

                Name = "poblacion de 25 - 30 anos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =dos
                                                                }
                                                          
                                                      })
            };

            // Population under one year, a subset of the under-5 group charted earlier, shown as
            // its own bar.
            var Infantil = from r in db.DATOS_
                             where r.Nombre == Name && r.Nivel == 2
                             select r.Población_infantil_menor_de_1_año;
            int Inf = 0;
            foreach (int i in Infantil)
            {
                Inf = Convert.ToInt32(i);
            }

            var Infantile = new Series
            {

                Name = "Ninos menores de 1 ano",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =Inf
                                                                }
                                                          
                                                      })
            };

            // Population under 18. It is charted next to the 18-and-over series that follows.
            var menorDe18 = from r in db.DATOS_
                           where r.Nombre == Name && r.Nivel == 2
                           select r.Población_menor_de_18_años;
            int men = 0;
            foreach (int m in menorDe18)
            {
                men = Convert.ToInt32(m);
            }
            var menorDe18A = new Series
            {

                Name = "Poblacion Menor de 18 Anos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =men
                                                                }
                                                          
                                                      })
            };
            // Population aged 18 and over, read from its own column instead of being computed from
            // other values.
            var Mayor18 = from r in db.DATOS_
                            where r.Nombre == Name && r.Nivel == 2
                            select r.Población_de_18_años_y_más;
            int may = 0;
            foreach (int m in Mayor18)
            {
                may = Convert.ToInt32(m);
            }
            var mayorDe18 = new Series
            {

                Name = "Poblacion Mayor de 18 Anos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =may
                                                                }
                                                          
                                                      })
            };

            // Population aged 20 to 24, the last series added to the chart.
            var Poblacion20_24 = from r in db.DATOS_
                                 where r.Nombre == Name && r.Nivel == 2
                                 select r.Población_de_20_a_24_años;
            int Po20_24 = 0;
            foreach (int p in Poblacion20_24)
            {
                Po20_24 = Convert.ToInt32(p);
            }

            var Poblacion20_24A = new Series
            {

                Name = "Poblacion de 20 a 24 años",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =Po20_24
                                                                }
                                                          
                                                      })
            };

            // The order in which series are added sets the order of bars and legend entries:
            // Hombres first, the 20 to 24 group last.
            var series = new List<Series>();

            series.Add(Hombre);
            series.Add(Majer);
            series.Add(Nino);
            series.Add(JoveneS);
            series.Add(Adolecentes);
            series.Add(PoblacionDe);
            series.Add(Infantile);
            series.Add(menorDe18A);
            series.Add(mayorDe18);
            series.Add(Poblacion20_24A);
            // "Chart1" is the Highcharts container id, and the column type draws each one-point
            // series as one bar. The title is "Censo 2010 " followed by Name unchanged; for
            // "Provincia Azua" it reads "Censo 2010 Provincia Azua".
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            // Every chart action stores its chart under this same key with the same container id.
            // This is what lets all of them share the Index view.
            ViewBag.Chart1Model = chart;
            
            // Named explicitly because the action is not called Index.
            return View("Index");
        }

        /// <summary>
        /// Urban and rural split. Same steps as Poblacion, with two one-point series taken from the
        /// Name row.
        /// </summary>
        public ActionResult PoblacionUrbanaRural(string Name)
        {
            IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            // The location dropdown is rebuilt on every action, with Name selected, so changing
            // location keeps the current chart type.
            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "PoblacionUrbanaRural";

            ViewBag.Ubicacion = Name;
            // Header figures first, exactly as in Poblacion, so the header looks the same on every
            // chart page.
            encabezado(Name);
            // Rural population. No matching row leaves 0, which is drawn as an empty bar.
            var PoblacionRural = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                          select r.Población_rural;
            int PblacionRural = 0;
            foreach (int pr in PoblacionRural)
            {
                PblacionRural = Convert.ToInt32(pr);
            }
            var poblacionRural = new Series
            {
                Name = "poblacion Rural",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = PblacionRural
                                                            }
                                                        })
            };


            // Urban population from the same row. The two values are charted as they are stored,
            // not as shares.
            var PoblacionUrbana = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                  select r.Población_Urbana;
            int PblacionUrbana = 0;
            foreach (int pu in PoblacionUrbana)
            {
                PblacionUrbana = Convert.ToInt32(pu);
            }
            var poblacionUrbana = new Series
            {

                Name = "poblacion Urbana",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionUrbana
                                                                }
                                                          
                                                      })
            };

            // Rural is added first, so it is the left bar and the first legend entry.
            var series = new List<Series>();

            series.Add(poblacionRural);
            series.Add(poblacionUrbana);
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
        }

    /// <summary>
    /// Owned versus rented dwellings. Charts the population living in each from the Name row, side
    /// by side at X = 0.
    /// </summary>
    public ActionResult PoblacionViviendas(string Name)
        {
            IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "PoblacionViviendas";

            ViewBag.Ubicacion = Name;
            encabezado(Name);
            // Population in owned dwellings, with the usual last-value rule and 0 when nothing
            // matches.
            var PoblacionPropias = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                          select r.Población_en_viviendas_propias;
            int PblacionPro = 0;
            foreach (int pr in PoblacionPropias)
            {
                PblacionPro = Convert.ToInt32(pr);
            }
            var poblacionPropia = new Series
            {
                Name = "poblacion Con Viviendas Propias",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = PblacionPro
                                                            }
                                                        })
            };


            // Population in rented dwellings, read from the same row as the owned count above.
            var PoblacionAlquiladas = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                      select r.Población_en_viviendas_alquiladas;
            int PblacionAlq = 0;
            foreach (int pu in PoblacionAlquiladas)
            {
                PblacionAlq = Convert.ToInt32(pu);
            }
            var poblacionAlquilada = new Series
            {

                Name = "Poblacion con Viviendas Alquilada",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionAlq
                                                                }
                                                          
                                                      })
            };

            // Owned first, rented second, which fixes the bar order.
            var series = new List<Series>();

            series.Add(poblacionPropia);
            series.Add(poblacionAlquilada);
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
        }

     /// <summary>
     /// Access to basic services, counted in persons. Builds five series: sanitary service, public
     /// water network, electric lighting, solid fuels and rubbish collection. The five values come
     /// from five separate queries on the Name row.
     /// </summary>
     public ActionResult PoblacionRecursosBasicos(string Name) {
                   IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "PoblacionRecursosBasicos";

            ViewBag.Ubicacion = Name;
            encabezado(Name);
            // Reads the column of people who do not have sanitary service; the value is charted as
            // stored.
            var PoblacionNoSanitario = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                       select r.Población_que_no_dispone_de_servicio_sanitario;
            int PblacionNosa = 0;
            foreach (int pr in PoblacionNoSanitario)
            {
                PblacionNosa = Convert.ToInt32(pr);
            }
            var poblacionNosanitaria = new Series
            {
                Name = "poblacion con servicios sanitarios",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = PblacionNosa
                                                            }
                                                        })
            };


            // People supplied with water from the public network.
            var PoblacionAguaPR = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                  select r.Población_que_dispone_de_agua_proveniente_de_la_red_pública;
            int PblacionPrpi = 0;
            foreach (int pu in PoblacionAguaPR)
            {
                PblacionPrpi = Convert.ToInt32(pu);
            }
            var poblacionPublicaPropia = new Series
            {

                Name = "poblacion con agua por red publica",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionPrpi
                                                                }
                                                          
                                                      })
            };

            // People who use electricity for lighting.
            var PoblacionUsaEP = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                 select r.Población_que_utiliza_energía_eléctrica_para_el_alumbrado;
            int PblacionPublicaEP = 0;
            foreach (int pu in PoblacionUsaEP)
            {
                PblacionPublicaEP = Convert.ToInt32(pu);
            }
            var poblacionUsaEnergiaPublica = new Series
            {

                Name = "poblacion que usan energia electrica",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionPublicaEP
                                                                }
                                                          
                                                      })
            };

            // People who use solid fuels such as firewood and charcoal. The long column name is
            // cut off in the model and is used exactly as the model declares it.
            var PoblacionSolidos = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                   select r.Población_que_utiliza_combustibles_sólidos__leña_y_carbón__para_;
            int PblacionSolid = 0;
            foreach (int pu in PoblacionSolidos)
            {
                PblacionSolid = Convert.ToInt32(pu);
            }
            var poblacionSolidos = new Series
            {

                Name = "poblacion que usan Combustibles Solidos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionSolid
                                                                }
                                                          
                                                      })
            };
            // People with a rubbish collection service. The series name below starts with a space,
            // and the legend shows it as written.
            var PoblacionRecogidaBasura = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                          select r.Población_que_disponen_de_servicio_de_recogida_de_basura;
            int PblacionRecoBaura = 0;
            foreach (int pu in PoblacionRecogidaBasura)
            {
                PblacionRecoBaura = Convert.ToInt32(pu);
            }
            var poblacionrecogidaBasura = new Series
            {

                Name = " poblacion servicio de recogida de basura",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionRecoBaura
                                                                }
                                                          
                                                      })
            };


            // Series order follows the order of the queries above, so the sanitary bar is first
            // and rubbish collection last.
            var series = new List<Series>();

            series.Add(poblacionNosanitaria);
            series.Add(poblacionPublicaPropia);
            series.Add(poblacionUsaEnergiaPublica);
            series.Add(poblacionSolidos);
            series.Add(poblacionrecogidaBasura);
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
     }

   /// <summary>
   /// Literacy and schooling. Two series from the Name row: people aged 15 and over who cannot read
   /// and write, and people aged 5 to 29 who attend school. The age ranges differ, so the bars
   /// compare two separate groups.
   /// </summary>
   public ActionResult Analfabetismo(string Name) {
                   IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "Analfabetismo";

            ViewBag.Ubicacion = Name;
            encabezado(Name);
            // Population aged 15 and over that cannot read and write, read with the last-value
            // rule.
            var PsabenLer = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2  
                                       select r.Población_de_15_años_y_más_que_no_sabe_leer_y_escribir;
            int PsabLer = 0;
            foreach (int pr in PsabenLer)
            {
                PsabLer = Convert.ToInt32(pr);
            }
            var poblacionSabenLeerEscri = new Series
            {
                Name = "poblacion de 15 Anos y mas que no saben leer y escribir",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = PsabLer
                                                            }
                                                        })
            };


            // Population aged 5 to 29 attending school, from the same row.
            var PoblacionAsiste = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                  select r.Población_de_5_a_29_años_que_asiste_a_la_escuela;
            int PblacionAsi = 0;
            foreach (int pu in PoblacionAsiste)
            {
                PblacionAsi = Convert.ToInt32(pu);
            }
            var poblacionasistenEscuela = new Series
            {

                Name = "Poblacion de 5 a 29 anos que asisten a la escuela",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =PblacionAsi
                                                                }
                                                          
                                                      })
            };


            // The literacy series comes first, then school attendance.
            var series = new List<Series>();

            series.Add(poblacionSabenLeerEscri);
            series.Add(poblacionasistenEscuela);
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
   }
     /// <summary>
     /// Labour figures. Charts economically active, employed and unemployed people aged 10 and
     /// over. These are the same three columns encabezado puts in the header, so the bars repeat
     /// the EconomicaActiva, ocupada and desocupada values.
     /// </summary>
     public ActionResult Trabajo(string Name) {
                    IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "Trabajo";

            ViewBag.Ubicacion = Name;
            encabezado(Name);
            // Economically active population, the same query encabezado runs for its
            // EconomicaActiva key.
            var PoblacionEcoActiva = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                    select r.Población_económicamente_activa_de_10_años_y_más;
            int PblacionEconomica = 0;
            foreach (int pr in PoblacionEcoActiva)
            {
                PblacionEconomica = Convert.ToInt32(pr);
            }
            var poblacionEcoActiva = new Series
            {
                Name = "poblacion Economicamente Activa de 10 Anos y mas",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = PblacionEconomica
                                                            }
                                                        })
            };


            // Employed population, the same column as the ocupada header value.
            var OcupadaE = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                  select r.Población_ocupada_de_10_años_y_más;
            int OcupadaEn = 0;
            foreach (int pu in OcupadaE)
            {
                OcupadaEn = Convert.ToInt32(pu);
            }
            var poblacionOcupada = new Series
            {

                Name = "Poblacion Ocupada de 10 Anos y mas",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y = OcupadaEn
                                                                }
                                                          
                                                      })
            };
            // Unemployed population, the same column as the desocupada header value.
            var DocupadaE = from r in db.DATOS_
                           where r.Nombre == Name && r.Nivel == 2
                                  select r.Población__desocupada_de_10_años_y_más;
            int DocupadaEn = 0;
            foreach (int pu in DocupadaE)
            {
                DocupadaEn = Convert.ToInt32(pu);
            }
            var poblacionDocupada = new Series
            {

                Name = "Poblacion Desocupada de 10 Anos y mas",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =DocupadaEn
                                                                }
                                                          
                                                      })
            };


            // The order is active, then employed, then unemployed, which sets the bar order.
            var series = new List<Series>();

            series.Add(poblacionEcoActiva);
            series.Add(poblacionOcupada);
            series.Add(poblacionDocupada);
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
     }

     /// <summary>
     /// Household version of PoblacionRecursosBasicos. It has the same five themes in the same
     /// order, counted in households instead of persons, so each bar here can be compared with the
     /// matching bar there.
     /// </summary>
     public ActionResult ViviendaRecursosBasicos(string Name) {
                   IQueryable<string> stateQuery = from i in db.DATOS_
                                            where i.Nivel == 2
                                            select i.Nombre;

            ViewBag.Provincias = new SelectList(stateQuery.AsEnumerable(), Name);

            ViewBag.Tipo = "ViviendaRecursosBasicos";

            ViewBag.Ubicacion = Name;
            encabezado(Name);
            // Households without sanitary service, read with the last-value rule.
            var HogarNoSanitario = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                   select r.Hogares_que_no_disponen_de_servicio_sanitario;
            int Hogarnosanita= 0;
            foreach (int pr in HogarNoSanitario)
            {
                Hogarnosanita= Convert.ToInt32(pr);
            }
            var hogarNoSanitario = new Series
            {
                Name = "Hogares que no disponen de Servicios Sanitarios",
                Data = new Data(new[]
                                                        {
                                                            new Point
                                                            {
                                                                X = 0,
                                                                Y = Hogarnosanita
                                                            }
                                                        })
            };


            // Households with water from the public network.
            var HogarAguaPR = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                   select r.Hogares_que_disponen_de_agua_proveniente_de_la_red_pública;
            int HogarPrpi = 0;
            foreach (int pu in HogarAguaPR)
            {
                HogarPrpi = Convert.ToInt32(pu);
            }
            var hogarPublicaPropia = new Series
            {

                Name = "Hogares con agua por red publica",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =HogarPrpi
                                                                }
                                                          
                                                      })
            };

            // Households that use electricity for lighting.
            var HogarUsaEP = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                 select r.Hogares_que_utilizan_energía_eléctrica_para_el_alumbrado;
            int HogarPublicaEP = 0;
            foreach (int pu in HogarUsaEP)
            {
                HogarPublicaEP = Convert.ToInt32(pu);
            }
            var hogarUsaEnergiaPublica = new Series
            {

                Name = "Hogares que usan energia electrica",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =HogarPublicaEP
                                                                }
                                                          
                                                      })
            };

            // Households that use solid fuels. The model's column name is cut off and is used as
            // declared.
            var HogarSolidos = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                   select r.Hogares_que_utilizan_combustibles_sólidos__leña_y_carbón__para_c;
            int HogarSolid = 0;
            foreach (int pu in HogarSolidos)
            {
                HogarSolid = Convert.ToInt32(pu);
            }
            var hogarSolidos = new Series
            {

                Name = "Hogares que usan Combustibles Solidos",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =HogarSolid
                                                                }
                                                          
                                                      })
            };
            // Households with rubbish collection. As in the persons chart, the series name starts
            // with a space.
            var HogarRecogidaBasura = from r in db.DATOS_
                          where r.Nombre == Name && r.Nivel == 2
                                          select r.Hogares_que_disponen_de_servicio_de_recogida_de_basura;
            int HogarRecoBaura = 0;
            foreach (int pu in HogarRecogidaBasura)
            {
                HogarRecoBaura = Convert.ToInt32(pu);
            }
            var hogarrecogidaBasura = new Series
            {

                Name = " Hogares servicio de recogida de basura",
                Data = new Data(new[]
                                                      {
                                                          new Point
                                                                {
                                                                X = 0,
                                                                Y =HogarRecoBaura
                                                                }
                                                          
                                                      })
            };


            // The five household series are added in query order.
            var series = new List<Series>();

            series.Add(hogarNoSanitario);
            series.Add(hogarPublicaPropia);
            series.Add(hogarUsaEnergiaPublica);
            series.Add(hogarSolidos);
            series.Add(hogarrecogidaBasura);
            // Same chart setup as the other actions, so this chart also lands in Chart1 under
            // ViewBag.Chart1Model.
            var chart = new Highcharts("Chart1").InitChart(new Chart { DefaultSeriesType = ChartTypes.Column })
                           .SetTitle(new Title { Text = "Censo 2010 " + Name })
                           .SetSeries(series.ToArray());

            ViewBag.Chart1Model = chart;

            return View("Index");
                   
     }
        /// <summary>
        /// Offers the census spreadsheet. Returns a GetFile holding the download name and the
        /// application-relative path of the workbook under Content. The leading ~ is the ASP.NET
        /// application-root marker, so the path has to be resolved against the site root before it
        /// names a file on disk. The method takes no input, so every call points at the same file.
        /// </summary>
        public GetFile DownloadFile()
        {
            return new GetFile
            {
                FileName = "Censo 2010.xls",
                Path = "~/Content/Censo 2010.xls"
            };
        }
   
    }
}
