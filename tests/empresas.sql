INSERT INTO wm_parametro VALUES
(1,'cod_emp1','nom_emp1','email1','contrasena1','puerto1','smtp1','pathProcesado1','pathRecibido1','pathRepositorio1','A','link1','pathGeneral1','pathZip1','nroIdentificacion1','S'),
(3,'cod_emp3','nom_emp3','email3','contrasena3','puerto3','smtp3','pathProcesado3','pathRecibido3','pathRepositorio3','A','link3','pathGeneral3','pathZip3','nroIdentificacion3','N');
INSERT INTO wm_parametro (id,cod_emp,estado) VALUES (2,'cod_emp2','I');
