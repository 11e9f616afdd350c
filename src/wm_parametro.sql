CREATE TABLE wm_parametro (
    id INT PRIMARY KEY,
    cod_emp VARCHAR(10),
    nom_emp VARCHAR(100),
    email VARCHAR(100),
    contrasena VARCHAR(100),
    puerto VARCHAR(10),
    smtp VARCHAR(100),
    pathProcesado VARCHAR(250),
    pathRecibido VARCHAR(250),
    pathRepositorio VARCHAR(250),
    estado VARCHAR(1),
    link VARCHAR(250),
    pathGeneral VARCHAR(250),
    pathZip VARCHAR(250),
    nroIdentificacion VARCHAR(20),
    automatico VARCHAR(1)
);
