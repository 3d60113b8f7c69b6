CREATE TABLE IF NOT EXISTS [MotivosRechazo] (
   [EmpresaId] INTEGER NOT NULL,
   [Motivo] TEXT NOT NULL,
   [MotivoGlosa] TEXT NOT NULL,
   [MotivoOrigenDeRechazo] TEXT NOT NULL,
   PRIMARY KEY ([EmpresaId], [Motivo])
);
