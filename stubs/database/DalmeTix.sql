-- Sample database standing in for the SQL Server databases that the site was written against
-- (Censo2010 and OPEN_DATA): the tables and columns that the .ssdl files name, and a few rows.
SET client_min_messages = warning;
DROP SCHEMA IF EXISTS dbo CASCADE;
CREATE SCHEMA dbo;

CREATE TABLE dbo."DATOS_" (
    "Geocódigo" varchar(255) PRIMARY KEY,
    "Nivel" double precision,
    "Nombre" varchar(255),
    "Población_Total" double precision,
    "Superficie__km2_" double precision,
    "Densidad" double precision,
    "Hombres" double precision,
    "Mujeres" double precision,
    "Población_infantil_menor_de_1_año" double precision,
    "Población_preescolar_menor_de_5_años" double precision,
    "Población_joven__15_a_24_años" double precision,
    "Población_adolescente_de_10_a_19_años" double precision,
    "Población_menor_de_18_años" double precision,
    "Población_de_18_años_y_más" double precision,
    "Población_de_20_a_24_años" double precision,
    "Población_de_25_a_34_años" double precision,
    "Población_de_35_a_49_años" double precision,
    "Población_de_50_a_64_años" double precision,
    "Población_evejeciente_de_65_años_y_más" double precision,
    "Población_Urbana" double precision,
    "Población_rural" double precision,
    "Población_en_viviendas_propias" double precision,
    "Población_en_viviendas_alquiladas" double precision,
    "Población_que_no_dispone_de_servicio_sanitario" double precision,
    "Población_que_dispone_de_agua_proveniente_de_la_red_pública" double precision,
    "Población_que_utiliza_energía_eléctrica_para_el_alumbrado" double precision,
    "Población_que_utiliza_combustibles_sólidos" double precision,
    "Población_que_disponen_de_servicio_de_recogida_de_basura" double precision,
    "Población_de_15_años_y_más_que_no_sabe_leer_y_escribir" double precision,
    "Población_de_5_a_29_años_que_asiste_a_la_escuela" double precision,
    "Población_económicamente_activa_de_10_años_y_más" double precision,
    "Población_ocupada_de_10_años_y_más" double precision,
    "Población__desocupada_de_10_años_y_más" double precision,
    "Total_de_viviendas_particulares" double precision,
    "Viviendas_particulares_ocupadas" double precision,
    "Viviendas_particulares_desocupadas" double precision,
    "Viviendas_de_calidad_estructural_alta" double precision,
    "Viviendas_de_calidad_estructural_media" double precision,
    "Viviendas_de_calidad_estructural_baja" double precision,
    "Hogares_en_viviendas_particulares" double precision,
    "Hogares_en_viviendas_propias" double precision,
    "Hogares_en_viviendas_alquiladas" double precision,
    "Hogares_que_no_disponen_de_servicio_sanitario" double precision,
    "Hogares_que_disponen_de_agua_proveniente_de_la_red_pública" double precision,
    "Hogares_que_utilizan_energía_eléctrica_para_el_alumbrado" double precision,
    "Hogares_que_utilizan_combustibles_sólidos" double precision,
    "Hogares_que_disponen_de_servicio_de_recogida_de_basura" double precision
);

CREATE TABLE dbo."CENTROS" (
    "cent_codigo" varchar(255) PRIMARY KEY,
    "cent_nombre" varchar(255),
    "cent_multigrado" boolean NOT NULL
);

CREATE TABLE dbo."CENTROS_INFO" (
    "Codigo" varchar(255) PRIMARY KEY,
    "NombrePlantaFisica" varchar(255),
    "Regional" varchar(255),
    "Distrito" varchar(255),
    "Provincia" varchar(255),
    "Municipio" varchar(255),
    "DistritoMunicipal" varchar(255),
    "SeccionMunicipal" varchar(255),
    "Barrios" varchar(255),
    "Direccion" varchar(255),
    "Latitud" double precision NOT NULL,
    "longitud" double precision NOT NULL,
    "CantidadCentros" integer,
    "MatriculaMatutina" integer,
    "MatriculaVespertina" integer,
    "MatriculaNocturna" integer,
    "MatriculaCompleta" integer,
    "MatriculaSemiPre" integer
);

INSERT INTO dbo."DATOS_" VALUES
    ('01', 1, 'República Dominicana', 9445281, 48442, 195.0, 4722646, 4722635, 3825338, 3730885, 3636433, 3541980, 3447527, 3353074, 3258621, 3164169, 3069716, 2975263, 2880810, 2786357, 2691905, 2597452, 2502999, 2408546, 2314093, 2219641, 2125188, 2030735, 1936282, 1841829, 1747376, 1652924, 1558471, 1464018, 1369565, 1275112, 1180660, 1086207, 991754, 897301, 802848, 708396, 613943, 519490, 425037, 330584, 236132),
    ('0101', 2, 'Distrito Nacional', 965040, 104, 9279.2, 482526, 482514, 390841, 381190, 371540, 361890, 352239, 342589, 332938, 323288, 313638, 303987, 294337, 284686, 275036, 265386, 255735, 246085, 236434, 226784, 217134, 207483, 197833, 188182, 178532, 168882, 159231, 149581, 139930, 130280, 120630, 110979, 101329, 91678, 82028, 72378, 62727, 53077, 43426, 33776, 24126),
    ('0102', 2, 'Provincia Azua', 214311, 2532, 84.6, 107161, 107150, 86795, 84652, 82509, 80366, 78223, 76080, 73937, 71794, 69651, 67507, 65364, 63221, 61078, 58935, 56792, 54649, 52506, 50363, 48219, 46076, 43933, 41790, 39647, 37504, 35361, 33218, 31075, 28931, 26788, 24645, 22502, 20359, 18216, 16073, 13930, 11787, 9643, 7500, 5357),
    ('0103', 2, 'Provincia Baoruco', 97313, 1282, 75.9, 48662, 48651, 39411, 38438, 37465, 36492, 35519, 34546, 33572, 32599, 31626, 30653, 29680, 28707, 27734, 26761, 25787, 24814, 23841, 22868, 21895, 20922, 19949, 18976, 18002, 17029, 16056, 15083, 14110, 13137, 12164, 11190, 10217, 9244, 8271, 7298, 6325, 5352, 4379, 3405, 2432),
    ('0104', 2, 'Provincia Barahona', 187105, 1739, 107.6, 93554, 93551, 75777, 73906, 72035, 70164, 68293, 66422, 64551, 62680, 60809, 58938, 57067, 55195, 53324, 51453, 49582, 47711, 45840, 43969, 42098, 40227, 38356, 36485, 34614, 32743, 30872, 29001, 27130, 25259, 23388, 21517, 19646, 17774, 15903, 14032, 12161, 10290, 8419, 6548, 4677),
    ('0105', 2, 'Provincia Dajabón', 63955, 1021, 62.6, 31980, 31975, 25901, 25262, 24622, 23983, 23343, 22704, 22064, 21424, 20785, 20145, 19506, 18866, 18227, 17587, 16948, 16308, 15668, 15029, 14389, 13750, 13110, 12471, 11831, 11192, 10552, 9913, 9273, 8633, 7994, 7354, 6715, 6075, 5436, 4796, 4157, 3517, 2877, 2238, 1598),
    ('0125', 2, 'Provincia Santiago', 963422, 2837, 339.6, 481716, 481706, 390185, 380551, 370917, 361283, 351649, 342014, 332380, 322746, 313112, 303477, 293843, 284209, 274575, 264941, 255306, 245672, 236038, 226404, 216769, 207135, 197501, 187867, 178233, 168598, 158964, 149330, 139696, 130061, 120427, 110793, 101159, 91525, 81890, 72256, 62622, 52988, 43353, 33719, 24085),
    ('010201', 3, 'Municipio Azua', 91345, 416, 219.6, 45674, 45671, 36994, 36081, 35167, 34254, 33340, 32427, 31514, 30600, 29687, 28773, 27860, 26946, 26033, 25119, 24206, 23292, 22379, 21466, 20552, 19639, 18725, 17812, 16898, 15985, 15071, 14158, 13245, 12331, 11418, 10504, 9591, 8677, 7764, 6850, 5937, 5023, 4110, 3197, 2283);

INSERT INTO dbo."CENTROS" VALUES
    ('C001', 'Escuela Azua de Compostela', false),
    ('C002', 'anexo Liceo Pueblo Viejo', true),
    ('C003', 'Liceo Juan Pablo Duarte', false),
    ('C004', 'Escuela Básica Los Alcarrizos', false),
    ('C005', 'Academia Santa Ana', false),
    ('C006', 'Politécnico Neiba', true),
    ('C007', 'escuela Las Salinas', false),
    ('C008', 'Liceo Dajabón', false),
    ('C009', 'Escuela Sin Datos', false);

INSERT INTO dbo."CENTROS_INFO" VALUES
    ('C001', 'Planta Azua', '03 - AZUA', '03-01', 'AZUA', 'Azua', 'Azua', 'Sección 1', 'Barrio 1', 'Calle 1', 18.4, -70.6, 1, 120, 80, 50, NULL, NULL),
    ('C002', 'Planta Pueblo Viejo', '03 - AZUA', '03-02', 'AZUA', 'Pueblo Viejo', 'Pueblo Viejo', 'Sección 2', 'Barrio 2', 'Calle 2', 18.41, -70.61, 2, 200, NULL, 30, NULL, NULL),
    ('C003', 'Planta Duarte', '15 - SANTO DOMINGO', '15-01', 'DISTRITO NACIONAL', 'Santo Domingo de Guzmán', 'Santo Domingo', 'Sección 3', 'Barrio 3', 'Calle 3', 18.42, -70.62, 1, 900, 700, 300, NULL, NULL),
    ('C004', 'Planta Alcarrizos', '15 - SANTO DOMINGO', '15-04', 'DISTRITO NACIONAL', NULL, 'Santo Domingo', 'Sección 4', 'Barrio 4', 'Calle 4', 18.43, -70.63, NULL, NULL, NULL, NULL, NULL, NULL),
    ('C005', 'Planta Santa Ana', '01 - BARAHONA', '01-01', 'BARAHONA', 'Barahona', 'Barahona', 'Sección 5', 'Barrio 5', 'Calle 5', 18.44, -70.64, 1, 310, 150, 0, NULL, NULL),
    ('C006', 'Planta Neiba', '18 - NEIBA', '18-01', 'BAORUCO', 'Neiba', 'Neiba', 'Sección 6', 'Barrio 6', 'Calle 6', 18.45, -70.65, 2, 260, 190, 60, NULL, NULL),
    ('C007', 'Planta Salinas', '01 - BARAHONA', '01-02', 'BARAHONA', 'Barahona', 'Las Salinas', 'Sección 7', 'Barrio 7', 'Calle 7', 18.46, -70.66, 1, 75, 40, 0, NULL, NULL),
    ('C008', 'Planta Dajabón', '13 - MONTE CRISTI', '13-05', 'DAJABON', 'Dajabón', 'Dajabón', 'Sección 8', 'Barrio 8', 'Calle 8', 18.47, -70.67, 2, 410, 220, 90, NULL, NULL);
