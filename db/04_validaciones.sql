-- Validaciones que el validador selecciona por VALIDACION_ID, y su vista con el campo relacionado.

CREATE TABLE validaciones (
    "VALIDACION_ID" int PRIMARY KEY,
    "CODIGO_ERROR" varchar(20) NOT NULL,
    "NOMBRE_ERROR" varchar(300) NOT NULL,
    "VARIABLE_RELACIONADA" varchar(50) NOT NULL DEFAULT '',
    "CodigoCampo" int
);

INSERT INTO validaciones VALUES
(12, '012', 'El código de habilitación del prestador no corresponde a la IPS que reporta', 'C2', 2),
(173, '173', 'La longitud del campo no es válida', '', NULL),
(181, '181', 'La fecha inicial del periodo es mayor que la fecha final', 'C2', NULL),
(184, '184', 'El consecutivo no sigue la secuencia del registro anterior', 'C1', 1),
(185, '185', 'El consecutivo del primer registro de detalle debe ser 1', 'C1', 1),
(186, '186', 'El Tipo y Número de documento no se encuentra en la Base de Datos de afiliados', 'C4', 4),
(190, '190', 'El número de identificación del usuario está duplicado en el archivo', 'C4', 4),
(192, '192', 'El consecutivo no debe tener ceros a la izquierda', 'C1', 1);

CREATE VIEW v_validaciones AS
SELECT v."VALIDACION_ID", v."CODIGO_ERROR", v."NOMBRE_ERROR", v."VARIABLE_RELACIONADA",
       c."CodigoCampo", c."Nombre" AS "NombreCampo", c."ValoresPermitidos",
       c."ExpresionRegular" AS "EXPRESION_REGULAR", c."ValoresPermitidosDescripcion"
FROM validaciones v LEFT JOIN campos_4505 c ON c."CodigoCampo" = v."CodigoCampo";
