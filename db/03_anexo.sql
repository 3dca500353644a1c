-- Reglas del anexo técnico (ValidacionesAnexo): un código Error_V<n> por variable con sus valores y
-- comodines (tomados de campos_4505, 02_campos.sql), los códigos generales y las variables a revisar.

CREATE TABLE codigos_error (
    "Codigo_Error" varchar(20) PRIMARY KEY,
    "Variable" int,
    "Valores_Permitidos" text NOT NULL DEFAULT '',
    "Comodines_Permitidos" text NOT NULL DEFAULT '',
    "Descripcion_Error" varchar(300) NOT NULL,
    "Descripcion_Permitidos" varchar(1000) NOT NULL DEFAULT '',
    "Advertencia" boolean NOT NULL DEFAULT false
);

CREATE TABLE validaciones_anexo (
    "Validacion_Anexo_id" serial PRIMARY KEY,
    "VARIABLE" varchar(5) NOT NULL,
    "NOMBRE_VARIABLE" varchar(200) NOT NULL
);

INSERT INTO codigos_error ("Codigo_Error", "Variable", "Valores_Permitidos", "Comodines_Permitidos", "Descripcion_Error", "Descripcion_Permitidos")
SELECT 'Error_V' || "CodigoCampo", "CodigoCampo", COALESCE("ValoresPermitidos", ''),
    CASE WHEN "CodigoCampo" IN (90, 92, 95, 98, 102) THEN '0,998,999'
         WHEN "CodigoCampo" = 48 THEN '0,21'
         WHEN "CodigoCampo" <> 9 AND "ExpresionRegular" LIKE '^[0-9]{4}-%' THEN '1800-01-01,1805-01-01,1810-01-01,1825-01-01,1830-01-01,1835-01-01,1845-01-01'
         ELSE '' END,
    CASE WHEN "CodigoCampo" = 4 THEN 'La longitud del número de identificación no corresponde al tipo de documento'
         WHEN "CodigoCampo" IN (2, 90, 92, 95, 98, 102) THEN 'El código de habilitación no existe en el REPS'
         ELSE 'Valor no válido para la variable ' || "Nombre" END,
    CASE WHEN "CodigoCampo" = 4 THEN 'CC hasta 10, TI hasta 11, CE de 3 a 7, CD hasta 11, PA de 3 a 16, SC hasta 9, PE de 3 a 15 caracteres'
         WHEN "CodigoCampo" = 48 THEN "ValoresPermitidosDescripcion" || '; cada par hasta 22 en menores de 12 años y hasta 32 desde los 12'
         ELSE COALESCE("ValoresPermitidosDescripcion", '') END
FROM campos_4505 WHERE "CodigoCampo" NOT IN (0, 1, 5, 6, 7, 8);

INSERT INTO codigos_error ("Codigo_Error", "Descripcion_Error", "Descripcion_Permitidos", "Advertencia") VALUES
('Error_000', 'El dato no debe ser vacío', 'El valor no debe ser vacío', false),
('Error_777', 'El dato debe ser un número válido', 'El valor debe ser numérico', false),
('Error_V104_1', 'Valor no válido para el resultado de la hemoglobina', 'El Valor debe estar entre 1.5 y 25', false),
('Error_F01', 'La fecha no es válida', 'Fecha en formato AAAA-MM-DD', false),
('Error_F02', 'La fecha es mayor a la fecha de corte del periodo reportado', 'La fecha no debe ser posterior a la fecha final del periodo', false),
('Error_F03', 'La fecha es anterior a la fecha de nacimiento', 'La fecha no debe ser anterior a la fecha de nacimiento (C9), ni igual en gestación y parto', false),
('W_F04', 'La fecha es igual a la fecha de nacimiento', 'Revise la fecha: la actividad no suele hacerse el día del nacimiento', true),
('Error_679', 'Registro sin información: todas las actividades, fechas y resultados reportan no aplica o sin dato', 'El registro debe reportar al menos una actividad, intervención o resultado', false);

INSERT INTO validaciones_anexo ("VARIABLE", "NOMBRE_VARIABLE")
SELECT 'C' || c."CodigoCampo", c."Nombre" FROM campos_4505 c JOIN codigos_error e ON e."Variable" = c."CodigoCampo" ORDER BY c."CodigoCampo";
