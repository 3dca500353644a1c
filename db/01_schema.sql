-- Esquema del Validador Res. 202 (PostgreSQL). Los nombres de columna van entre comillas
-- porque el programa los lee con esas mayúsculas.

CREATE TABLE municipios (
    "Departamento_Codigo" varchar(2) NOT NULL,
    "Municipio_Codigo" varchar(3) NOT NULL,
    "Departamento_Descripcion" varchar(100) NOT NULL,
    "Municipio_Descripcion" varchar(100) NOT NULL,
    PRIMARY KEY ("Departamento_Codigo", "Municipio_Codigo")
);

CREATE TABLE reps (
    "Codigo_Habilitacion" varchar(12) PRIMARY KEY,
    "Nombre" varchar(200) NOT NULL,
    "Nit" varchar(20),
    "DV" varchar(1)
);

CREATE TABLE usuarios (
    "Usuario_id" serial PRIMARY KEY,
    "Usuario_Login" varchar(50) NOT NULL UNIQUE,
    "Usuario_Pass" varchar(100) NOT NULL,
    "Codigo_Habilitacion" varchar(12) NOT NULL,
    "Razon_Social" varchar(200) NOT NULL,
    "NIT" varchar(20) NOT NULL,
    "DV" varchar(1) NOT NULL DEFAULT '',
    "Usuario_Activo" boolean NOT NULL DEFAULT true,
    "Administrador" boolean NOT NULL DEFAULT false,
    "Departamento_Codigo" varchar(2) NOT NULL,
    "Municipio_Codigo" varchar(3) NOT NULL,
    "Email" varchar(100) NOT NULL DEFAULT '',
    "Celular" varchar(20) NOT NULL DEFAULT '',
    "Representante_Legal" varchar(200) NOT NULL DEFAULT '',
    "Representante_Documento" varchar(20) NOT NULL DEFAULT '',
    "Responsable" varchar(200) NOT NULL DEFAULT '',
    "PermitirInicioSesion" boolean NOT NULL DEFAULT false,
    "Valida_TodosLosPeriodos" boolean NOT NULL DEFAULT false
);

CREATE TABLE general (
    "ID" serial PRIMARY KEY,
    "CamposPlano" int NOT NULL,
    "Delimitador" varchar(1) NOT NULL,
    "RutaPlano" varchar(300) NOT NULL,
    "CodigoEPS" varchar(10) NOT NULL,
    "CodigoContributivo" varchar(10) NOT NULL,
    "NombreEPS" varchar(200) NOT NULL,
    "NitEPS" varchar(20) NOT NULL,
    "Validar_DocumentoNV" boolean NOT NULL DEFAULT false,
    "SoloAfiliadosBDUA" boolean NOT NULL DEFAULT false
);

CREATE TABLE aplicacion (
    "Aplicacion_id" serial PRIMARY KEY,
    "Online" boolean NOT NULL DEFAULT true,
    "PermitirErrores" boolean NOT NULL DEFAULT false,
    "Version" varchar(50) NOT NULL,
    "MailFrom" varchar(100) NOT NULL,
    "SmtpHostMail" varchar(100) NOT NULL,
    "PuertoHostMail" int NOT NULL
);

CREATE TABLE parametrosftp (
    "ParametrosFTP_id" serial PRIMARY KEY,
    "Servidor" varchar(100) NOT NULL,
    "Puerto" int NOT NULL,
    "UsuarioFTP" varchar(50) NOT NULL,
    "PassFTP" varchar(50) NOT NULL
);

CREATE TABLE recibidos (
    "Recibido_id" serial PRIMARY KEY,
    "FechaHora" timestamp NOT NULL,
    "Usuario_id" int NOT NULL REFERENCES usuarios,
    "NombrePlano" varchar(35) NOT NULL,
    "IP" varchar(50),
    "PeriodoDesde" date NOT NULL,
    "PeriodoHasta" date NOT NULL,
    "Registros" int NOT NULL,
    "CodigoSeguridad" varchar(40) NOT NULL
);

INSERT INTO municipios VALUES
('05','001','ANTIOQUIA','MEDELLIN'), ('05','088','ANTIOQUIA','BELLO'), ('05','360','ANTIOQUIA','ITAGUI'),
('08','001','ATLANTICO','BARRANQUILLA'), ('11','001','BOGOTA D.C.','BOGOTA D.C.'), ('13','001','BOLIVAR','CARTAGENA'),
('76','001','VALLE DEL CAUCA','CALI'), ('68','001','SANTANDER','BUCARAMANGA');

INSERT INTO reps VALUES
('050010000101','IPS SALUD DEMO MEDELLIN','900123456','7'), ('050010000202','CLINICA DEMO DEL VALLE','900222333','1'),
('110010000303','HOSPITAL DEMO BOGOTA','800111222','4'), ('760010000404','LABORATORIO DEMO CALI','901444555','2');

INSERT INTO usuarios ("Usuario_Login","Usuario_Pass","Codigo_Habilitacion","Razon_Social","NIT","DV","Administrador",
    "Departamento_Codigo","Municipio_Codigo","Email","PermitirInicioSesion","Valida_TodosLosPeriodos") VALUES
('admin','admin123','050010000202','ADMINISTRADOR DEL VALIDADOR','900222333','1',true,'05','001','admin@localhost',true,true),
('ips','ips123','050010000101','IPS SALUD DEMO MEDELLIN','900123456','7',false,'05','001','ips@localhost',false,false);

INSERT INTO general ("CamposPlano","Delimitador","RutaPlano","CodigoEPS","CodigoContributivo","NombreEPS","NitEPS")
VALUES (119, ',', '/tmp', 'EPSS45', 'EPS045', 'EPS DEMO S.A.', '800123456');

INSERT INTO aplicacion ("Online","PermitirErrores","Version","MailFrom","SmtpHostMail","PuertoHostMail")
VALUES (true, false, '2.0.0.1', 'validador@localhost', '127.0.0.1', 25);

INSERT INTO parametrosftp ("Servidor","Puerto","UsuarioFTP","PassFTP") VALUES ('127.0.0.1', 2121, 'validador', 'validador');
