CREATE TABLE IF NOT EXISTS andon_lines (
    name text PRIMARY KEY,
    material_in_out text,
    shift_status text
);
